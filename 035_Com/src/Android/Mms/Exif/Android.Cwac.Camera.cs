/*
 * Lets .NET code call the methods of a Java EXIF class, and lets Java call managed overrides of
 * those methods. For most Java methods the class has three parts. The public virtual method packs
 * its arguments into JNI values and invokes the Java method by name and signature. A static `n_`
 * callback receives raw JNI handles from Java, wraps them as managed objects and calls that
 * virtual method. A static `Get…Handler` method builds the callback's delegate once and caches it
 * in a `cb_` field. Arrays go to the Java side as copies and are copied back afterwards, so
 * changes made on either side reach the caller. Local references created for arguments are deleted
 * in `finally` blocks so they are freed even when the call throws.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Android.Mms.Exif {
	public partial class ExifInterface : global::Java.Lang.Object {

		#pragma warning disable 0169
		/// <summary>
		/// The runtime looks up this getter by the name given as the third argument of the
		/// `Register` attribute below, to bind the Java native method when a managed subclass
		/// overrides `IsTagCountDefined`. The delegate is created on first use and cached in
		/// `cb_isTagCountDefined_I`, so repeated bindings reuse one delegate.
		/// </summary>
		static Delegate GetIsTagCountDefined_IHandler ()
		{
			// Wrapping with JNINativeWrapper lets a managed exception thrown by the override cross
			// the JNI boundary to Java instead of escaping into native frames.
			if (cb_isTagCountDefined_I == null)
				cb_isTagCountDefined_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_IsTagCountDefined_I);
			return cb_isTagCountDefined_I;
		}

		/// <summary>
		/// Entry point from Java: `jnienv` is the JNI environment, `native__this` the Java object,
		/// and `tagId` arrives as a plain int because primitive values need no conversion.
		/// </summary>
		static bool n_IsTagCountDefined_I (IntPtr jnienv, IntPtr native__this, int tagId)
		{
			// DoNotTransfer leaves the local reference owned by the JNI caller, so this lookup
			// neither frees nor keeps it; it only finds or creates the managed peer.
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so a subclass override of IsTagCountDefined runs here rather
			// than the Java implementation.
			return __this.IsTagCountDefined (tagId);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='isTagCountDefined' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isTagCountDefined", "(I)Z", "GetIsTagCountDefined_IHandler")]
		public virtual unsafe bool IsTagCountDefined (int tagId)
		{
			// The key is the Java method name, a dot, then its JNI signature; `(I)Z` means one int
			// parameter and a boolean result. It must match the Java declaration exactly or the
			// method lookup fails.
			const string __id = "isTagCountDefined.(I)Z";

			// The argument block lives on the stack and holds exactly one slot, matching the
			// single int in the signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (tagId);
			// A virtual invocation, so if the Java object's class overrides `isTagCountDefined`
			// that override is the one that runs.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		/// <summary>
		/// Same caching pattern as the other handler getters, for the `byte[]` overload of
		/// readExif; the `(_JniMarshal_PPL_V)` cast picks the delegate shape for two pointers, one
		/// object reference and a void result.
		/// </summary>
		static Delegate GetReadExif_arrayBHandler ()
		{
			if (cb_readExif_arrayB == null)
				cb_readExif_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReadExif_arrayB);
			return cb_readExif_arrayB;
		}

		/// <summary>
		/// `native_jpeg` is a JNI reference to a Java `byte[]`, not to managed memory, so it must
		/// be converted before the managed method can use it.
		/// </summary>
		static void n_ReadExif_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_jpeg)
		{
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a new managed `byte[]` holding the contents of the Java array; from
			// here on the two arrays are separate buffers.
			byte[] jpeg = (byte[]) JNIEnv.GetArray (native_jpeg, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.ReadExif (jpeg);
			// Copies the managed buffer back into the Java array so that any bytes the managed
			// override wrote are seen by the Java caller. A null Java array yields a null managed
			// array, and then nothing is copied.
			if (jpeg != null) {
				JNIEnv.CopyArray (jpeg, native_jpeg);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='readExif' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("readExif", "([B)V", "GetReadExif_arrayBHandler")]
		public virtual unsafe void ReadExif (byte[] jpeg)
		{
			// `([B)V` is one byte-array parameter and a void result.
			const string __id = "readExif.([B)V";

			// Creates a Java array from the managed bytes. Java reads and writes this array, not
			// `jpeg` itself.
			IntPtr native_jpeg = JNIEnv.NewArray (jpeg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_jpeg);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs even when the Java call throws. When `jpeg` is non-null, the Java array
				// contents are copied back into `jpeg` first, so writes made by Java reach the
				// caller, and only then is the local reference released. Deleting it before the
				// copy would leave nothing to copy from.
				if (jpeg != null) {
					JNIEnv.CopyArray (native_jpeg, jpeg);
					JNIEnv.DeleteLocalRef (native_jpeg);
				}
				// Keeps `jpeg` reachable until the call and the copy-back are done, so the
				// collector cannot reclaim it while native code still refers to its contents.
				GC.KeepAlive (jpeg);
			}
		}

		/// <summary>
		/// Cached delegate getter for the InputStream overload of readExif.
		/// </summary>
		static Delegate GetReadExif_Ljava_io_InputStream_Handler ()
		{
			if (cb_readExif_Ljava_io_InputStream_ == null)
				cb_readExif_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReadExif_Ljava_io_InputStream_);
			return cb_readExif_Ljava_io_InputStream_;
		}

		/// <summary>
		/// `native_inStream` is a reference to a Java `java.io.InputStream`.
		/// </summary>
		static void n_ReadExif_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inStream)
		{
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// InputStreamInvoker presents the Java stream as a System.IO.Stream, so a managed
			// override reads through ordinary Stream calls that are forwarded to Java.
			global::System.IO.Stream inStream = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_inStream, JniHandleOwnership.DoNotTransfer);
			__this.ReadExif (inStream);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='readExif' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("readExif", "(Ljava/io/InputStream;)V", "GetReadExif_Ljava_io_InputStream_Handler")]
		public virtual unsafe void ReadExif (global::System.IO.Stream inStream)
		{
			// The signature names the Java InputStream type, which is what separates this overload
			// from the byte-array and String ones with the same Java name.
			const string __id = "readExif.(Ljava/io/InputStream;)V";

			// InputStreamAdapter goes the other way: it exposes the managed stream to Java as an
			// InputStream and returns a local reference that this method owns.
			IntPtr native_inStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inStream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_inStream);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The adapter's local reference is deleted here in every case, and `inStream` is
				// kept alive until the Java call has returned.
				JNIEnv.DeleteLocalRef (native_inStream);
				GC.KeepAlive (inStream);
			}
		}

		/// <summary>
		/// Cached delegate getter for the String overload of readExif.
		/// </summary>
		static Delegate GetReadExif_Ljava_lang_String_Handler ()
		{
			if (cb_readExif_Ljava_lang_String_ == null)
				cb_readExif_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReadExif_Ljava_lang_String_);
			return cb_readExif_Ljava_lang_String_;
		}

		static void n_ReadExif_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inFileName)
		{
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string's characters into a .NET string. Strings are
			// immutable on both sides, so unlike the array overloads nothing is copied back
			// afterwards.
			string inFileName = JNIEnv.GetString (native_inFileName, JniHandleOwnership.DoNotTransfer);
			__this.ReadExif (inFileName);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='readExif' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("readExif", "(Ljava/lang/String;)V", "GetReadExif_Ljava_lang_String_Handler")]
		public virtual unsafe void ReadExif (string inFileName)
		{
			// `(Ljava/lang/String;)V` takes one String and returns nothing.
			const string __id = "readExif.(Ljava/lang/String;)V";

			// NewString creates a Java string holding `inFileName` as a local reference, which the
			// finally block deletes once Java is done.
			IntPtr native_inFileName = JNIEnv.NewString (inFileName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_inFileName);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_inFileName);
			}
		}

		/// <summary>
		/// Cached delegate getter for removeCompressedThumbnail, which takes no arguments;
		/// `_JniMarshal_PP_V` carries only the environment and object pointers.
		/// </summary>
		static Delegate GetRemoveCompressedThumbnailHandler ()
		{
			if (cb_removeCompressedThumbnail == null)
				cb_removeCompressedThumbnail = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveCompressedThumbnail);
			return cb_removeCompressedThumbnail;
		}

		/// <summary>
		/// Only the environment and the Java object arrive, since the Java method has no
		/// parameters.
		/// </summary>
		static void n_RemoveCompressedThumbnail (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveCompressedThumbnail ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='removeCompressedThumbnail' and count(parameter)=0]"
		[Register ("removeCompressedThumbnail", "()V", "GetRemoveCompressedThumbnailHandler")]
		public virtual unsafe void RemoveCompressedThumbnail ()
		{
			// `()V` means no parameters and no return value.
			const string __id = "removeCompressedThumbnail.()V";

			// A null argument pointer is passed because there are no arguments to pack.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate getter for removeTagDefinition with its single int parameter.
		/// </summary>
		static Delegate GetRemoveTagDefinition_IHandler ()
		{
			if (cb_removeTagDefinition_I == null)
				cb_removeTagDefinition_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_RemoveTagDefinition_I);
			return cb_removeTagDefinition_I;
		}

		/// <summary>
		/// `tagId` comes straight from Java as an int, with no conversion.
		/// </summary>
		static void n_RemoveTagDefinition_I (IntPtr jnienv, IntPtr native__this, int tagId)
		{
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveTagDefinition (tagId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='removeTagDefinition' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("removeTagDefinition", "(I)V", "GetRemoveTagDefinition_IHandler")]
		public virtual unsafe void RemoveTagDefinition (int tagId)
		{
			// `(I)V` takes one int and returns nothing.
			const string __id = "removeTagDefinition.(I)V";

			// A single stack slot holds the tag id; no references are created, so this method has
			// no cleanup step.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (tagId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate getter for resetTagDefinitions, which takes no arguments.
		/// </summary>
		static Delegate GetResetTagDefinitionsHandler ()
		{
			if (cb_resetTagDefinitions == null)
				cb_resetTagDefinitions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetTagDefinitions);
			return cb_resetTagDefinitions;
		}

		/// <summary>
		/// Forwards the Java call to the managed virtual method with no argument conversion.
		/// </summary>
		static void n_ResetTagDefinitions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetTagDefinitions ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='resetTagDefinitions' and count(parameter)=0]"
		[Register ("resetTagDefinitions", "()V", "GetResetTagDefinitionsHandler")]
		public virtual unsafe void ResetTagDefinitions ()
		{
			// `()V`: no arguments and no result.
			const string __id = "resetTagDefinitions.()V";

			// Passes null for the argument block because the method takes no parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate getter for the String-and-Collection overload of rewriteExif; `PPLL_Z`
		/// means two object references and a boolean result.
		/// </summary>
		static Delegate GetRewriteExif_Ljava_lang_String_Ljava_util_Collection_Handler ()
		{
			if (cb_rewriteExif_Ljava_lang_String_Ljava_util_Collection_ == null)
				cb_rewriteExif_Ljava_lang_String_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_RewriteExif_Ljava_lang_String_Ljava_util_Collection_);
			return cb_rewriteExif_Ljava_lang_String_Ljava_util_Collection_;
		}

		/// <summary>
		/// Receives a Java String reference and a Java Collection reference, and returns the
		/// managed method's boolean to Java.
		/// </summary>
		static bool n_RewriteExif_Ljava_lang_String_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filename, IntPtr native_tags)
		{
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The file name is copied into a .NET string.
			string filename = JNIEnv.GetString (native_filename, JniHandleOwnership.DoNotTransfer);
			// JavaCollection exposes the Java collection as an `ICollection<ExifTag>`, so a
			// managed override sees the tags through the standard collection interface.
			global::System.Collections.Generic.ICollection<global::Com.Android.Mms.Exif.ExifTag> tags = global::Android.Runtime.JavaCollection<global::Com.Android.Mms.Exif.ExifTag>.FromJniHandle (native_tags, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RewriteExif (filename, tags);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='rewriteExif' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Collection&lt;com.android.mms.exif.ExifTag&gt;']]"
		[Register ("rewriteExif", "(Ljava/lang/String;Ljava/util/Collection;)Z", "GetRewriteExif_Ljava_lang_String_Ljava_util_Collection_Handler")]
		public virtual unsafe bool RewriteExif (string filename, global::System.Collections.Generic.ICollection<global::Com.Android.Mms.Exif.ExifTag> tags)
		{
			// The signature uses the raw `java/util/Collection` type because JNI signatures carry
			// no generic type arguments.
			const string __id = "rewriteExif.(Ljava/lang/String;Ljava/util/Collection;)Z";

			// Both arguments become local references owned by this method. The try that follows
			// begins only after both exist, and its finally deletes both.
			IntPtr native_filename = JNIEnv.NewString (filename);
			// Turns the managed tag collection into a Java Collection reference so Java can
			// iterate it.
			IntPtr native_tags = global::Android.Runtime.JavaCollection<global::Com.Android.Mms.Exif.ExifTag>.ToLocalJniHandle (tags);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_filename);
				__args [1] = new JniArgumentValue (native_tags);
				// The boolean result is returned from inside the try, but the finally still runs
				// first and frees the references.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// Both local references are deleted whether the call returned or threw; `tags` is
				// then kept alive so its Java view stays valid until this point.
				JNIEnv.DeleteLocalRef (native_filename);
				JNIEnv.DeleteLocalRef (native_tags);
				GC.KeepAlive (tags);
			}
		}

		/// <summary>
		/// Cached delegate getter for the ByteBuffer-and-Collection overload of rewriteExif.
		/// </summary>
		static Delegate GetRewriteExif_Ljava_nio_ByteBuffer_Ljava_util_Collection_Handler ()
		{
			if (cb_rewriteExif_Ljava_nio_ByteBuffer_Ljava_util_Collection_ == null)
				cb_rewriteExif_Ljava_nio_ByteBuffer_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_RewriteExif_Ljava_nio_ByteBuffer_Ljava_util_Collection_);
			return cb_rewriteExif_Ljava_nio_ByteBuffer_Ljava_util_Collection_;
		}

		static bool n_RewriteExif_Ljava_nio_ByteBuffer_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_buf, IntPtr native_tags)
		{
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The ByteBuffer argument is already a Java object, so GetObject finds or creates its
			// managed peer instead of copying any bytes.
			global::Java.Nio.ByteBuffer buf = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_buf, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<global::Com.Android.Mms.Exif.ExifTag> tags = global::Android.Runtime.JavaCollection<global::Com.Android.Mms.Exif.ExifTag>.FromJniHandle (native_tags, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RewriteExif (buf, tags);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='rewriteExif' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='java.util.Collection&lt;com.android.mms.exif.ExifTag&gt;']]"
		[Register ("rewriteExif", "(Ljava/nio/ByteBuffer;Ljava/util/Collection;)Z", "GetRewriteExif_Ljava_nio_ByteBuffer_Ljava_util_Collection_Handler")]
		public virtual unsafe bool RewriteExif (global::Java.Nio.ByteBuffer buf, global::System.Collections.Generic.ICollection<global::Com.Android.Mms.Exif.ExifTag> tags)
		{
			// The first parameter type in the signature is `java/nio/ByteBuffer`, which separates
			// this overload from the file-name one.
			const string __id = "rewriteExif.(Ljava/nio/ByteBuffer;Ljava/util/Collection;)Z";

			// Only the tag collection needs a new local reference. The buffer is passed by its
			// existing handle, so the finally deletes just `native_tags`.
			IntPtr native_tags = global::Android.Runtime.JavaCollection<global::Com.Android.Mms.Exif.ExifTag>.ToLocalJniHandle (tags);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null buffer is sent as a zero handle, which Java receives as null; otherwise
				// the handle of the buffer's existing Java object is passed directly.
				__args [0] = new JniArgumentValue ((buf == null) ? IntPtr.Zero : ((global::Java.Lang.Object) buf).Handle);
				__args [1] = new JniArgumentValue (native_tags);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_tags);
				// Both `buf` and `tags` are kept reachable until after the Java call, because
				// their handles were used in the argument block.
				GC.KeepAlive (buf);
				GC.KeepAlive (tags);
			}
		}

		/// <summary>
		/// Cached delegate getter for the Bitmap overload of setCompressedThumbnail.
		/// </summary>
		static Delegate GetSetCompressedThumbnail_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_setCompressedThumbnail_Landroid_graphics_Bitmap_ == null)
				cb_setCompressedThumbnail_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SetCompressedThumbnail_Landroid_graphics_Bitmap_);
			return cb_setCompressedThumbnail_Landroid_graphics_Bitmap_;
		}

		static bool n_SetCompressedThumbnail_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_thumb)
		{
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java Bitmap reference in its managed Bitmap peer without taking ownership
			// of the reference.
			global::Android.Graphics.Bitmap thumb = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_thumb, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetCompressedThumbnail (thumb);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='setCompressedThumbnail' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[Register ("setCompressedThumbnail", "(Landroid/graphics/Bitmap;)Z", "GetSetCompressedThumbnail_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe bool SetCompressedThumbnail (global::Android.Graphics.Bitmap thumb)
		{
			// `(Landroid/graphics/Bitmap;)Z` takes a Bitmap and returns a boolean.
			const string __id = "setCompressedThumbnail.(Landroid/graphics/Bitmap;)Z";

			// No local reference is created here, so the finally only keeps `thumb` alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null bitmap becomes a zero handle, that is a Java null; otherwise the bitmap's
				// existing Java handle is used.
				__args [0] = new JniArgumentValue ((thumb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) thumb).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (thumb);
			}
		}

		/// <summary>
		/// Cached delegate getter for the byte-array overload of setCompressedThumbnail.
		/// </summary>
		static Delegate GetSetCompressedThumbnail_arrayBHandler ()
		{
			if (cb_setCompressedThumbnail_arrayB == null)
				cb_setCompressedThumbnail_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SetCompressedThumbnail_arrayB);
			return cb_setCompressedThumbnail_arrayB;
		}

		static bool n_SetCompressedThumbnail_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_thumb)
		{
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java byte array into a new managed array before calling the override.
			byte[] thumb = (byte[]) JNIEnv.GetArray (native_thumb, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.SetCompressedThumbnail (thumb);
			// Writes any changes from the managed override back into the Java array; a null array
			// skips the copy.
			if (thumb != null) {
				JNIEnv.CopyArray (thumb, native_thumb);
			}
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='setCompressedThumbnail' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setCompressedThumbnail", "([B)Z", "GetSetCompressedThumbnail_arrayBHandler")]
		public virtual unsafe bool SetCompressedThumbnail (byte[] thumb)
		{
			// `([B)Z`: one byte array in, a boolean out.
			const string __id = "setCompressedThumbnail.([B)Z";

			// The Java side receives this new array, not `thumb` itself.
			IntPtr native_thumb = JNIEnv.NewArray (thumb);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_thumb);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// As in ReadExif(byte[]), the contents are copied back into `thumb` before the
				// local reference is deleted, so any writes made by Java are kept.
				if (thumb != null) {
					JNIEnv.CopyArray (native_thumb, thumb);
					JNIEnv.DeleteLocalRef (native_thumb);
				}
				GC.KeepAlive (thumb);
			}
		}

		/// <summary>
		/// Cached delegate getter for setExif, which takes a tag collection.
		/// </summary>
		static Delegate GetSetExif_Ljava_util_Collection_Handler ()
		{
			if (cb_setExif_Ljava_util_Collection_ == null)
				cb_setExif_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetExif_Ljava_util_Collection_);
			return cb_setExif_Ljava_util_Collection_;
		}

		static void n_SetExif_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tags)
		{
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Exposes the incoming Java collection as a managed `ICollection<ExifTag>` for the
			// override.
			global::System.Collections.Generic.ICollection<global::Com.Android.Mms.Exif.ExifTag> tags = global::Android.Runtime.JavaCollection<global::Com.Android.Mms.Exif.ExifTag>.FromJniHandle (native_tags, JniHandleOwnership.DoNotTransfer);
			__this.SetExif (tags);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='setExif' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;com.android.mms.exif.ExifTag&gt;']]"
		[Register ("setExif", "(Ljava/util/Collection;)V", "GetSetExif_Ljava_util_Collection_Handler")]
		public virtual unsafe void SetExif (global::System.Collections.Generic.ICollection<global::Com.Android.Mms.Exif.ExifTag> tags)
		{
			// `(Ljava/util/Collection;)V` takes a collection and returns nothing.
			const string __id = "setExif.(Ljava/util/Collection;)V";

			// Creates a Java Collection reference for the managed tags; the finally deletes it and
			// keeps `tags` alive until the call is over.
			IntPtr native_tags = global::Android.Runtime.JavaCollection<global::Com.Android.Mms.Exif.ExifTag>.ToLocalJniHandle (tags);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tags);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_tags);
				GC.KeepAlive (tags);
			}
		}

		/// <summary>
		/// Cached delegate getter for setTag; `PPL_L` means one object reference in and one object
		/// reference out.
		/// </summary>
		static Delegate GetSetTag_Lcom_android_mms_exif_ExifTag_Handler ()
		{
			if (cb_setTag_Lcom_android_mms_exif_ExifTag_ == null)
				cb_setTag_Lcom_android_mms_exif_ExifTag_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetTag_Lcom_android_mms_exif_ExifTag_);
			return cb_setTag_Lcom_android_mms_exif_ExifTag_;
		}

		static IntPtr n_SetTag_Lcom_android_mms_exif_ExifTag_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Finds or creates the managed ExifTag peer for the Java tag object.
			global::Com.Android.Mms.Exif.ExifTag tag = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifTag> (native_tag, JniHandleOwnership.DoNotTransfer);
			global::Com.Android.Mms.Exif.ExifTag __ret = __this.SetTag (tag);
			// The managed result must go back to Java as a JNI reference. ToLocalJniHandle returns
			// a new local reference, which belongs to the Java caller from then on.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='setTag' and count(parameter)=1 and parameter[1][@type='com.android.mms.exif.ExifTag']]"
		[Register ("setTag", "(Lcom/android/mms/exif/ExifTag;)Lcom/android/mms/exif/ExifTag;", "GetSetTag_Lcom_android_mms_exif_ExifTag_Handler")]
		public virtual unsafe global::Com.Android.Mms.Exif.ExifTag SetTag (global::Com.Android.Mms.Exif.ExifTag tag)
		{
			// The signature takes an ExifTag and returns an ExifTag.
			const string __id = "setTag.(Lcom/android/mms/exif/ExifTag;)Lcom/android/mms/exif/ExifTag;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null tag becomes a Java null; otherwise the tag's existing handle is passed
				// directly.
				__args [0] = new JniArgumentValue ((tag == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				// InvokeVirtualObjectMethod returns a reference to whatever object the Java method
				// returned.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef gives the returned local reference to the wrapper, which takes
				// charge of releasing it. The caller gets an ExifTag peer and never handles the
				// raw reference.
				return global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifTag> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (tag);
			}
		}

		/// <summary>
		/// Cached delegate getter for setTagDefinition; the delegate name `PPSISSL_I` spells out
		/// short, int, short, short, an object reference, and an int result.
		/// </summary>
		static Delegate GetSetTagDefinition_SISSarrayIHandler ()
		{
			if (cb_setTagDefinition_SISSarrayI == null)
				cb_setTagDefinition_SISSarrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPSISSL_I) n_SetTagDefinition_SISSarrayI);
			return cb_setTagDefinition_SISSarrayI;
		}

		/// <summary>
		/// The three shorts and the int arrive by value; only `native_allowedIfds` is a reference,
		/// to a Java `int[]`.
		/// </summary>
		static int n_SetTagDefinition_SISSarrayI (IntPtr jnienv, IntPtr native__this, short tagId, int defaultIfd, short tagType, short defaultComponentCount, IntPtr native_allowedIfds)
		{
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The allowed IFD list is copied into a managed `int[]` before the override runs.
			int[] allowedIfds = (int[]) JNIEnv.GetArray (native_allowedIfds, JniHandleOwnership.DoNotTransfer, typeof (int));
			int __ret = __this.SetTagDefinition (tagId, defaultIfd, tagType, defaultComponentCount, allowedIfds);
			// Copies any changes the override made to `allowedIfds` back into the Java array;
			// nothing is copied for a null array.
			if (allowedIfds != null) {
				JNIEnv.CopyArray (allowedIfds, native_allowedIfds);
			}
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='setTagDefinition' and count(parameter)=5 and parameter[1][@type='short'] and parameter[2][@type='int'] and parameter[3][@type='short'] and parameter[4][@type='short'] and parameter[5][@type='int[]']]"
		[Register ("setTagDefinition", "(SISS[I)I", "GetSetTagDefinition_SISSarrayIHandler")]
		public virtual unsafe int SetTagDefinition (short tagId, int defaultIfd, short tagType, short defaultComponentCount, int[] allowedIfds)
		{
			// `(SISS[I)I`: short, int, short, short, int array, returning an int. The argument
			// order below must follow this signature.
			const string __id = "setTagDefinition.(SISS[I)I";

			// The Java side works on this array copy of `allowedIfds`.
			IntPtr native_allowedIfds = JNIEnv.NewArray (allowedIfds);
			try {
				// Five stack slots hold the five arguments, in signature order: `tagId`,
				// `defaultIfd`, `tagType`, `defaultComponentCount`, then the array reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (tagId);
				__args [1] = new JniArgumentValue (defaultIfd);
				__args [2] = new JniArgumentValue (tagType);
				__args [3] = new JniArgumentValue (defaultComponentCount);
				__args [4] = new JniArgumentValue (native_allowedIfds);
				// Uses the Int32 invoker because the signature's result type is `I`.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// The array is copied back into `allowedIfds` and only then released; a null array
				// skips both steps.
				if (allowedIfds != null) {
					JNIEnv.CopyArray (native_allowedIfds, allowedIfds);
					JNIEnv.DeleteLocalRef (native_allowedIfds);
				}
				GC.KeepAlive (allowedIfds);
			}
		}

		/// <summary>
		/// Cached delegate getter for the three-argument setTagValue, which carries an explicit IFD
		/// id.
		/// </summary>
		static Delegate GetSetTagValue_IILjava_lang_Object_Handler ()
		{
			if (cb_setTagValue_IILjava_lang_Object_ == null)
				cb_setTagValue_IILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_Z) n_SetTagValue_IILjava_lang_Object_);
			return cb_setTagValue_IILjava_lang_Object_;
		}

		static bool n_SetTagValue_IILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int tagId, int ifdId, IntPtr native_val)
		{
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// `val` is typed as `Java.Lang.Object`, so any Java object reference arrives as its
			// managed peer.
			global::Java.Lang.Object val = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_val, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetTagValue (tagId, ifdId, val);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='setTagValue' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.Object']]"
		[Register ("setTagValue", "(IILjava/lang/Object;)Z", "GetSetTagValue_IILjava_lang_Object_Handler")]
		public virtual unsafe bool SetTagValue (int tagId, int ifdId, global::Java.Lang.Object val)
		{
			// `(IILjava/lang/Object;)Z`: tag id, IFD id, and a value of any object type, returning
			// a boolean.
			const string __id = "setTagValue.(IILjava/lang/Object;)Z";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (tagId);
				__args [1] = new JniArgumentValue (ifdId);
				// A null value becomes a Java null; otherwise the value's existing handle is
				// passed directly, so no reference needs deleting.
				__args [2] = new JniArgumentValue ((val == null) ? IntPtr.Zero : val.Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// Keeps `val` reachable until Java returns, since its handle was passed without a
				// new reference.
				GC.KeepAlive (val);
			}
		}

		/// <summary>
		/// Cached delegate getter for the two-argument setTagValue overload, which has no IFD id
		/// parameter.
		/// </summary>
		static Delegate GetSetTagValue_ILjava_lang_Object_Handler ()
		{
			if (cb_setTagValue_ILjava_lang_Object_ == null)
				cb_setTagValue_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_Z) n_SetTagValue_ILjava_lang_Object_);
			return cb_setTagValue_ILjava_lang_Object_;
		}

		static bool n_SetTagValue_ILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int tagId, IntPtr native_val)
		{
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java value reference in its managed peer without taking ownership.
			global::Java.Lang.Object val = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_val, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetTagValue (tagId, val);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='setTagValue' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object']]"
		[Register ("setTagValue", "(ILjava/lang/Object;)Z", "GetSetTagValue_ILjava_lang_Object_Handler")]
		public virtual unsafe bool SetTagValue (int tagId, global::Java.Lang.Object val)
		{
			// `(ILjava/lang/Object;)Z`: the signature that separates this overload from the one
			// that also takes an IFD id.
			const string __id = "setTagValue.(ILjava/lang/Object;)Z";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (tagId);
				// A null value is sent as a zero handle; otherwise the value's existing Java
				// handle is used.
				__args [1] = new JniArgumentValue ((val == null) ? IntPtr.Zero : val.Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (val);
			}
		}

		/// <summary>
		/// Cached delegate getter for setTags, which takes a tag collection.
		/// </summary>
		static Delegate GetSetTags_Ljava_util_Collection_Handler ()
		{
			if (cb_setTags_Ljava_util_Collection_ == null)
				cb_setTags_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTags_Ljava_util_Collection_);
			return cb_setTags_Ljava_util_Collection_;
		}

		static void n_SetTags_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tags)
		{
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Exposes the Java collection of tags as a managed `ICollection<ExifTag>`.
			global::System.Collections.Generic.ICollection<global::Com.Android.Mms.Exif.ExifTag> tags = global::Android.Runtime.JavaCollection<global::Com.Android.Mms.Exif.ExifTag>.FromJniHandle (native_tags, JniHandleOwnership.DoNotTransfer);
			__this.SetTags (tags);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='setTags' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;com.android.mms.exif.ExifTag&gt;']]"
		[Register ("setTags", "(Ljava/util/Collection;)V", "GetSetTags_Ljava_util_Collection_Handler")]
		public virtual unsafe void SetTags (global::System.Collections.Generic.ICollection<global::Com.Android.Mms.Exif.ExifTag> tags)
		{
			// `(Ljava/util/Collection;)V`: a collection in, no result.
			const string __id = "setTags.(Ljava/util/Collection;)V";

			// The local Java Collection reference made here is deleted in the finally, and `tags`
			// is kept alive until then.
			IntPtr native_tags = global::Android.Runtime.JavaCollection<global::Com.Android.Mms.Exif.ExifTag>.ToLocalJniHandle (tags);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tags);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_tags);
				GC.KeepAlive (tags);
			}
		}

		/// <summary>
		/// Cached delegate getter for the writeExif overload that takes a Bitmap and an
		/// OutputStream.
		/// </summary>
		static Delegate GetWriteExif_Landroid_graphics_Bitmap_Ljava_io_OutputStream_Handler ()
		{
			if (cb_writeExif_Landroid_graphics_Bitmap_Ljava_io_OutputStream_ == null)
				cb_writeExif_Landroid_graphics_Bitmap_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_WriteExif_Landroid_graphics_Bitmap_Ljava_io_OutputStream_);
			return cb_writeExif_Landroid_graphics_Bitmap_Ljava_io_OutputStream_;
		}

		/// <summary>
		/// Receives a Java Bitmap reference and a Java OutputStream reference.
		/// </summary>
		static void n_WriteExif_Landroid_graphics_Bitmap_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bmap, IntPtr native_exifOutStream)
		{
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap bmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bmap, JniHandleOwnership.DoNotTransfer);
			// OutputStreamInvoker presents the Java OutputStream as a writable System.IO.Stream,
			// so a managed override writes through Stream calls that are forwarded to Java.
			global::System.IO.Stream exifOutStream = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_exifOutStream, JniHandleOwnership.DoNotTransfer);
			// Calls the managed WriteExif with the bitmap peer and the wrapped stream.
			__this.WriteExif (bmap, exifOutStream);
		}
	}
}
