/*
 * Exposes the Java ExifInterface's tag lookup, tag definitions, orientation conversion, EXIF
 * writer streams and forced EXIF rewrite to managed code, and lets Java calls reach managed
 * overrides. Each managed method packs its arguments into a stack-allocated JNI argument array and
 * invokes the Java method through _members with a "name.(signature)" key. It then turns the
 * returned primitive, array or handle into a managed value. For each overridable method, a static
 * handler getter lazily builds and caches a delegate to an n_ callback. That callback turns raw
 * JNI handles back into the managed instance and arguments, calls the virtual managed method, and
 * converts the result for Java. Local references created for arguments are deleted in finally
 * blocks, and managed arguments are kept alive until the Java call returns.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;


namespace Com.Android.Mms.Exif
{
	public partial class ExifInterface : Java.Lang.Object
	{

#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the two-argument ForceRewriteExif Register attribute. The
		/// first request builds the callback delegate and stores it in
		/// cb_forceRewriteExif_Ljava_lang_String_Ljava_util_Collection_, and later requests return
		/// that stored delegate.
		/// </summary>
		static Delegate GetForceRewriteExif_Ljava_lang_String_Ljava_util_Collection_Handler ()
		{
			// The cast fixes the delegate's shape to match the callback below: environment,
			// instance and two object handles in, nothing out.
			if (cb_forceRewriteExif_Ljava_lang_String_Ljava_util_Collection_ == null)
				cb_forceRewriteExif_Ljava_lang_String_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ForceRewriteExif_Ljava_lang_String_Ljava_util_Collection_);
			return cb_forceRewriteExif_Ljava_lang_String_Ljava_util_Collection_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Runs when Java calls forceRewriteExif(String, Collection) on an instance whose managed
		/// class overrides it. Every handle belongs to the Java caller, hence DoNotTransfer
		/// throughout.
		/// </summary>
		static void n_ForceRewriteExif_Ljava_lang_String_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filename, IntPtr native_tags)
		{
			// Resolves the managed peer for the Java instance. DoNotTransfer leaves the caller's
			// reference alone instead of taking ownership of it.
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string filename = JNIEnv.GetString (native_filename, JniHandleOwnership.DoNotTransfer);
			// Presents the incoming Java collection as a managed ICollection of ExifTag, again
			// without taking over the caller's handle.
			global::System.Collections.Generic.ICollection<global::Com.Android.Mms.Exif.ExifTag> tags = global::Android.Runtime.JavaCollection<global::Com.Android.Mms.Exif.ExifTag>.FromJniHandle (native_tags, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so a managed subclass's override runs here.
			__this.ForceRewriteExif (filename, tags);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='forceRewriteExif' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("forceRewriteExif", "(Ljava/lang/String;)V", "GetForceRewriteExif_Ljava_lang_String_Handler")]
		public virtual unsafe void ForceRewriteExif (string filename)
		{
			// NewString creates a Java string as a local reference. The finally block frees it
			// even if the Java method throws.
			IntPtr native_filename = JNIEnv.NewString (filename);
			try {
				// One slot per Java parameter. Stack allocation lasts only for this call, which is
				// all the invocation needs.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_filename);
				// The key joins the Java method name and its JNI signature and must match the
				// Register attribute. The one- and two-argument forceRewriteExif overloads differ
				// only in that signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("forceRewriteExif.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_filename);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='forceRewriteExif' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Collection&lt;com.android.mms.exif.ExifTag&gt;']]"
		[Register ("forceRewriteExif", "(Ljava/lang/String;Ljava/util/Collection;)V", "GetForceRewriteExif_Ljava_lang_String_Ljava_util_Collection_Handler")]
		public virtual unsafe void ForceRewriteExif (string filename, ICollection<global::Com.Android.Mms.Exif.ExifTag> tags)
		{
			IntPtr native_filename = JNIEnv.NewString (filename);
			// Converts the managed collection into a local reference to a Java collection, which
			// the finally block deletes.
			IntPtr native_tags = global::Android.Runtime.JavaCollection<global::Com.Android.Mms.Exif.ExifTag>.ToLocalJniHandle (tags);
			try {
				// Slot order follows the JNI signature: the filename string first, then the
				// collection.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_filename);
				__args [1] = new JniArgumentValue (native_tags);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("forceRewriteExif.(Ljava/lang/String;Ljava/util/Collection;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_filename);
				JNIEnv.DeleteLocalRef (native_tags);
				// Keeps the managed collection reachable until the Java call has returned, since
				// Java only sees the converted handle.
				global::System.GC.KeepAlive (tags);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for getActualTagCount. The delegate is created on first request and
		/// reused from cb_getActualTagCount_II afterwards.
		/// </summary>
		static Delegate GetGetActualTagCount_IIHandler ()
		{
			if (cb_getActualTagCount_II == null)
				cb_getActualTagCount_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_GetActualTagCount_II);
			return cb_getActualTagCount_II;
		}
#pragma warning restore 0169

		/// <summary>
		/// Both ints arrive by value, so only the instance handle needs converting. The int result
		/// goes back to Java unchanged.
		/// </summary>
		static int n_GetActualTagCount_II (IntPtr jnienv, IntPtr native__this, int tagId, int ifdId)
		{
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetActualTagCount (tagId, ifdId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='getActualTagCount' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("getActualTagCount", "(II)I", "GetGetActualTagCount_IIHandler")]
		public virtual unsafe int GetActualTagCount (int tagId, int ifdId)
		{
			// tagId fills slot 0 and ifdId slot 1, matching (II). Since both are ints, swapping
			// them would still type-check but would pass the values in the wrong roles.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (tagId);
			__args [1] = new JniArgumentValue (ifdId);
			// The Java int maps directly onto the C# int return value.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getActualTagCount.(II)I", this, __args);
		}

		/// <summary>
		/// The empty connector means no handler is registered, so this static Java helper is only
		/// called outward and has no managed override path.
		/// </summary>
		[Register ("getAllowedIfdFlagsFromInfo", "(I)I", "")]
		protected static unsafe int GetAllowedIfdFlagsFromInfo (int info)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (info);
			// A static call needs no instance. The int returned by Java is returned as is.
			var __rm = _members.StaticMethods.InvokeInt32Method ("getAllowedIfdFlagsFromInfo.(I)I", __args);
			return __rm;
		}

		[Register ("getAllowedIfdsFromInfo", "(I)[I", "")]
		protected static unsafe int[] GetAllowedIfdsFromInfo (int info)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (info);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getAllowedIfdsFromInfo.(I)[I", __args);
			// GetArray copies the Java elements into a new managed int[]. TransferLocalRef hands
			// the local reference to the conversion so it is released there.
			return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		/// <summary>
		/// Same static shape as GetAllowedIfdFlagsFromInfo: one int in, one int out, no override
		/// hook.
		/// </summary>
		[Register ("getComponentCountFromInfo", "(I)I", "")]
		protected static unsafe int GetComponentCountFromInfo (int info)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (info);
			var __rm = _members.StaticMethods.InvokeInt32Method ("getComponentCountFromInfo.(I)I", __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for getDefinedTagCount. The first request stores the delegate in
		/// cb_getDefinedTagCount_I, and later ones return it.
		/// </summary>
		static Delegate GetGetDefinedTagCount_IHandler ()
		{
			if (cb_getDefinedTagCount_I == null)
				cb_getDefinedTagCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetDefinedTagCount_I);
			return cb_getDefinedTagCount_I;
		}
#pragma warning restore 0169

		/// <summary>
		/// Only the instance needs converting. tagId and the result are plain ints.
		/// </summary>
		static int n_GetDefinedTagCount_I (IntPtr jnienv, IntPtr native__this, int tagId)
		{
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetDefinedTagCount (tagId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='getDefinedTagCount' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getDefinedTagCount", "(I)I", "GetGetDefinedTagCount_IHandler")]
		public virtual unsafe int GetDefinedTagCount (int tagId)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (tagId);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getDefinedTagCount.(I)I", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for getDefinedTagDefaultIfd, cached in cb_getDefinedTagDefaultIfd_I after
		/// the first request.
		/// </summary>
		static Delegate GetGetDefinedTagDefaultIfd_IHandler ()
		{
			if (cb_getDefinedTagDefaultIfd_I == null)
				cb_getDefinedTagDefaultIfd_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetDefinedTagDefaultIfd_I);
			return cb_getDefinedTagDefaultIfd_I;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards the int tagId to the virtual managed method and returns its int result to Java.
		/// </summary>
		static int n_GetDefinedTagDefaultIfd_I (IntPtr jnienv, IntPtr native__this, int tagId)
		{
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetDefinedTagDefaultIfd (tagId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='getDefinedTagDefaultIfd' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getDefinedTagDefaultIfd", "(I)I", "GetGetDefinedTagDefaultIfd_IHandler")]
		public virtual unsafe int GetDefinedTagDefaultIfd (int tagId)
		{
			// A single int slot for tagId, matching the (I) signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (tagId);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getDefinedTagDefaultIfd.(I)I", this, __args);
		}

#pragma warning disable 0169
		static Delegate GetGetDefinedTagType_IHandler ()
		{
			// This delegate returns a short, matching the S return type of getDefinedTagType.
			if (cb_getDefinedTagType_I == null)
				cb_getDefinedTagType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_S) n_GetDefinedTagType_I);
			return cb_getDefinedTagType_I;
		}
#pragma warning restore 0169

		/// <summary>
		/// The managed override's short result passes straight back to Java as a Java short.
		/// </summary>
		static short n_GetDefinedTagType_I (IntPtr jnienv, IntPtr native__this, int tagId)
		{
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetDefinedTagType (tagId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='getDefinedTagType' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getDefinedTagType", "(I)S", "GetGetDefinedTagType_IHandler")]
		public virtual unsafe short GetDefinedTagType (int tagId)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (tagId);
			// The Int16 invoke is used because the signature ends in S, a Java short.
			return _members.InstanceMethods.InvokeVirtualInt16Method ("getDefinedTagType.(I)S", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the OutputStream overload of getExifWriterStream. It shares a
		/// delegate shape with the String overload but caches its own delegate.
		/// </summary>
		static Delegate GetGetExifWriterStream_Ljava_io_OutputStream_Handler ()
		{
			if (cb_getExifWriterStream_Ljava_io_OutputStream_ == null)
				cb_getExifWriterStream_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetExifWriterStream_Ljava_io_OutputStream_);
			return cb_getExifWriterStream_Ljava_io_OutputStream_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java passes in a java.io.OutputStream and expects one back, so the stream needs adapting
		/// in both directions.
		/// </summary>
		static IntPtr n_GetExifWriterStream_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_outStream)
		{
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// OutputStreamInvoker presents the caller's Java stream as a managed Stream without
			// taking over its handle.
			global::System.IO.Stream outStream = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_outStream, JniHandleOwnership.DoNotTransfer);
			// The Stream returned by the override is wrapped by OutputStreamAdapter as a Java
			// OutputStream, and a local reference to that wrapper goes back to Java.
			IntPtr __ret = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (__this.GetExifWriterStream (outStream));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='getExifWriterStream' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
		[Register ("getExifWriterStream", "(Ljava/io/OutputStream;)Ljava/io/OutputStream;", "GetGetExifWriterStream_Ljava_io_OutputStream_Handler")]
		public virtual unsafe global::System.IO.Stream GetExifWriterStream (global::System.IO.Stream outStream)
		{
			// Wraps the managed Stream as a Java OutputStream so the Java method can write through
			// to it. Its local reference is deleted in finally.
			IntPtr native_outStream = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (outStream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_outStream);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getExifWriterStream.(Ljava/io/OutputStream;)Ljava/io/OutputStream;", this, __args);
				// The returned Java stream is wrapped as a managed Stream that takes ownership of
				// the call's local reference.
				return global::Android.Runtime.OutputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_outStream);
				// Keeps outStream reachable until the Java call returns, since Java reaches it
				// only through the adapter handle.
				global::System.GC.KeepAlive (outStream);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the String overload, cached in
		/// cb_getExifWriterStream_Ljava_lang_String_.
		/// </summary>
		static Delegate GetGetExifWriterStream_Ljava_lang_String_Handler ()
		{
			if (cb_getExifWriterStream_Ljava_lang_String_ == null)
				cb_getExifWriterStream_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetExifWriterStream_Ljava_lang_String_);
			return cb_getExifWriterStream_Ljava_lang_String_;
		}
#pragma warning restore 0169

		/// <summary>
		/// The file name arrives as a Java string and is read into a managed string before the
		/// override runs.
		/// </summary>
		static IntPtr n_GetExifWriterStream_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_exifOutFileName)
		{
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string exifOutFileName = JNIEnv.GetString (native_exifOutFileName, JniHandleOwnership.DoNotTransfer);
			// The override's Stream result is wrapped for Java exactly as in the OutputStream
			// overload.
			IntPtr __ret = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (__this.GetExifWriterStream (exifOutFileName));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='getExifWriterStream' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getExifWriterStream", "(Ljava/lang/String;)Ljava/io/OutputStream;", "GetGetExifWriterStream_Ljava_lang_String_Handler")]
		public virtual unsafe global::System.IO.Stream GetExifWriterStream (string exifOutFileName)
		{
			IntPtr native_exifOutFileName = JNIEnv.NewString (exifOutFileName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_exifOutFileName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getExifWriterStream.(Ljava/lang/String;)Ljava/io/OutputStream;", this, __args);
				// The result is wrapped the same way as in the Stream overload. Only the argument
				// conversion differs.
				return global::Android.Runtime.OutputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the string's local reference needs releasing. The Java string was created
				// from the managed one, so Java holds nothing managed.
				JNIEnv.DeleteLocalRef (native_exifOutFileName);
			}
		}

		/// <summary>
		/// The empty connector marks this as a static helper with no managed override path.
		/// </summary>
		[Register ("getFlagsFromAllowedIfds", "([I)I", "")]
		protected static unsafe int GetFlagsFromAllowedIfds (int[] allowedIfds)
		{
			// NewArray copies the managed ints into a new Java int array referenced locally.
			IntPtr native_allowedIfds = JNIEnv.NewArray (allowedIfds);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_allowedIfds);
				var __rm = _members.StaticMethods.InvokeInt32Method ("getFlagsFromAllowedIfds.([I)I", __args);
				return __rm;
			} finally {
				// Java arrays are passed by reference, so elements changed by the Java method are
				// copied back into allowedIfds before the local reference is deleted. For example,
				// if {0, 1} goes in and Java writes 4 into element 1, the caller then sees {0, 4}.
				// A null argument has no managed array to copy into, so both steps are skipped.
				if (allowedIfds != null) {
					JNIEnv.CopyArray (native_allowedIfds, allowedIfds);
					JNIEnv.DeleteLocalRef (native_allowedIfds);
				}
				global::System.GC.KeepAlive (allowedIfds);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the parameterless getLatLongAsDoubles, cached in
		/// cb_getLatLongAsDoubles.
		/// </summary>
		static Delegate GetGetLatLongAsDoublesHandler ()
		{
			if (cb_getLatLongAsDoubles == null)
				cb_getLatLongAsDoubles = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLatLongAsDoubles);
			return cb_getLatLongAsDoubles;
		}
#pragma warning restore 0169

		/// <summary>
		/// Only the instance arrives. The override's double[] is copied into a new Java double
		/// array whose local reference is returned.
		/// </summary>
		static IntPtr n_GetLatLongAsDoubles (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray (__this.GetLatLongAsDoubles ());
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='getLatLongAsDoubles' and count(parameter)=0]"
		[Register ("getLatLongAsDoubles", "()[D", "GetGetLatLongAsDoublesHandler")]
		public virtual unsafe double[] GetLatLongAsDoubles ()
		{
			// Fixed key for the parameterless method. Since the signature () takes nothing, a null
			// argument pointer is passed below.
			const string __id = "getLatLongAsDoubles.()[D";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Copies the Java double elements into a managed double[], releasing the returned
			// local reference during the conversion.
			return (double[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (double));
		}

		/// <summary>
		/// Public static helper taking an int and returning a Java short. With no handler
		/// registered, it cannot be overridden from managed code.
		/// </summary>
		[Register ("getOrientationValueForRotation", "(I)S", "")]
		public static unsafe short GetOrientationValueForRotation (int degrees)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (degrees);
			// The Int16 invoke matches the S return type in (I)S.
			var __rm = _members.StaticMethods.InvokeInt16Method ("getOrientationValueForRotation.(I)S", __args);
			return __rm;
		}

		/// <summary>
		/// Its types run the other way from GetOrientationValueForRotation: a short in and an int
		/// out, per (S)I.
		/// </summary>
		[Register ("getRotationForOrientationValue", "(S)I", "")]
		public static unsafe int GetRotationForOrientationValue (short orientation)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Built from a C# short, the argument is passed as a Java short, matching the (S)
			// parameter.
			__args [0] = new JniArgumentValue (orientation);
			var __rm = _members.StaticMethods.InvokeInt32Method ("getRotationForOrientationValue.(S)I", __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the one-int getTag, cached in cb_getTag_I.
		/// </summary>
		static Delegate GetGetTag_IHandler ()
		{
			if (cb_getTag_I == null)
				cb_getTag_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetTag_I);
			return cb_getTag_I;
		}
#pragma warning restore 0169

		/// <summary>
		/// Converts the managed ExifTag returned by the override into a new local reference for the
		/// Java caller.
		/// </summary>
		static IntPtr n_GetTag_I (IntPtr jnienv, IntPtr native__this, int tagId)
		{
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetTag (tagId));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='getTag' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getTag", "(I)Lcom/android/mms/exif/ExifTag;", "GetGetTag_IHandler")]
		public virtual unsafe global::Com.Android.Mms.Exif.ExifTag GetTag (int tagId)
		{
			// A single int slot for tagId. This overload does not pass an IFD.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (tagId);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTag.(I)Lcom/android/mms/exif/ExifTag;", this, __args);
			// GetObject finds or creates the managed ExifTag peer for the returned handle and
			// takes over its local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifTag> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the two-int getTag, kept separate from the one-int overload's cached
		/// delegate.
		/// </summary>
		static Delegate GetGetTag_IIHandler ()
		{
			if (cb_getTag_II == null)
				cb_getTag_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_GetTag_II);
			return cb_getTag_II;
		}
#pragma warning restore 0169

		/// <summary>
		/// tagId and ifdId arrive as ints in signature order and are forwarded unchanged.
		/// </summary>
		static IntPtr n_GetTag_II (IntPtr jnienv, IntPtr native__this, int tagId, int ifdId)
		{
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetTag (tagId, ifdId));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='getTag' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("getTag", "(II)Lcom/android/mms/exif/ExifTag;", "GetGetTag_IIHandler")]
		public virtual unsafe global::Com.Android.Mms.Exif.ExifTag GetTag (int tagId, int ifdId)
		{
			// Slot 0 holds tagId and slot 1 holds ifdId, the same order as GetActualTagCount.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (tagId);
			__args [1] = new JniArgumentValue (ifdId);
			// Only (II) in the key distinguishes this lookup from the one-int getTag.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTag.(II)Lcom/android/mms/exif/ExifTag;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifTag> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the one-int getTagByteValue, cached in cb_getTagByteValue_I.
		/// </summary>
		static Delegate GetGetTagByteValue_IHandler ()
		{
			if (cb_getTagByteValue_I == null)
				cb_getTagByteValue_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetTagByteValue_I);
			return cb_getTagByteValue_I;
		}
#pragma warning restore 0169

		/// <summary>
		/// The override returns a Java.Lang.Byte object, so its handle, not a primitive, is
		/// returned to Java.
		/// </summary>
		static IntPtr n_GetTagByteValue_I (IntPtr jnienv, IntPtr native__this, int tagId)
		{
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetTagByteValue (tagId));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='getTagByteValue' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getTagByteValue", "(I)Ljava/lang/Byte;", "GetGetTagByteValue_IHandler")]
		public virtual unsafe global::Java.Lang.Byte GetTagByteValue (int tagId)
		{
			// A single int slot for tagId, matching (I).
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (tagId);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTagByteValue.(I)Ljava/lang/Byte;", this, __args);
			// The return type is a boxed java.lang.Byte rather than a primitive byte, so it comes
			// back as an object handle wrapped as Java.Lang.Byte.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Byte> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the two-int getTagByteValue overload.
		/// </summary>
		static Delegate GetGetTagByteValue_IIHandler ()
		{
			if (cb_getTagByteValue_II == null)
				cb_getTagByteValue_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_GetTagByteValue_II);
			return cb_getTagByteValue_II;
		}
#pragma warning restore 0169

		static IntPtr n_GetTagByteValue_II (IntPtr jnienv, IntPtr native__this, int tagId, int ifdId)
		{
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java.Lang.Byte from the override goes back to Java as a local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetTagByteValue (tagId, ifdId));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='getTagByteValue' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("getTagByteValue", "(II)Ljava/lang/Byte;", "GetGetTagByteValue_IIHandler")]
		public virtual unsafe global::Java.Lang.Byte GetTagByteValue (int tagId, int ifdId)
		{
			// tagId fills slot 0 and ifdId slot 1, matching (II).
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (tagId);
			__args [1] = new JniArgumentValue (ifdId);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTagByteValue.(II)Ljava/lang/Byte;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Byte> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the one-int getTagByteValues, cached in cb_getTagByteValues_I.
		/// </summary>
		static Delegate GetGetTagByteValues_IHandler ()
		{
			if (cb_getTagByteValues_I == null)
				cb_getTagByteValues_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetTagByteValues_I);
			return cb_getTagByteValues_I;
		}
#pragma warning restore 0169

		static IntPtr n_GetTagByteValues_I (IntPtr jnienv, IntPtr native__this, int tagId)
		{
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the managed byte[] returned by the override into a new Java byte
			// array.
			IntPtr __ret = JNIEnv.NewArray (__this.GetTagByteValues (tagId));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='getTagByteValues' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getTagByteValues", "(I)[B", "GetGetTagByteValues_IHandler")]
		public virtual unsafe byte[] GetTagByteValues (int tagId)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (tagId);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTagByteValues.(I)[B", this, __args);
			// Copies the Java byte elements into a new managed byte[] and releases the returned
			// local reference.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the two-int getTagByteValues overload.
		/// </summary>
		static Delegate GetGetTagByteValues_IIHandler ()
		{
			if (cb_getTagByteValues_II == null)
				cb_getTagByteValues_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_GetTagByteValues_II);
			return cb_getTagByteValues_II;
		}
#pragma warning restore 0169

		static IntPtr n_GetTagByteValues_II (IntPtr jnienv, IntPtr native__this, int tagId, int ifdId)
		{
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's byte[] is copied into a new Java array, as in the one-int overload.
			IntPtr __ret = JNIEnv.NewArray (__this.GetTagByteValues (tagId, ifdId));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='getTagByteValues' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("getTagByteValues", "(II)[B", "GetGetTagByteValues_IIHandler")]
		public virtual unsafe byte[] GetTagByteValues (int tagId, int ifdId)
		{
			// Slot order tagId then ifdId, matching (II).
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (tagId);
			__args [1] = new JniArgumentValue (ifdId);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTagByteValues.(II)[B", this, __args);
			// The Java byte array is copied into a managed byte[], with the returned local
			// reference released during conversion.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for getTagDefinition. The cast selects a delegate shape taking a short
		/// and an int and returning an int.
		/// </summary>
		static Delegate GetGetTagDefinition_SIHandler ()
		{
			if (cb_getTagDefinition_SI == null)
				cb_getTagDefinition_SI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPSI_I) n_GetTagDefinition_SI);
			return cb_getTagDefinition_SI;
		}
#pragma warning restore 0169

		/// <summary>
		/// tagId arrives as a short, per the S in (SI), while defaultIfd is an int.
		/// </summary>
		static int n_GetTagDefinition_SI (IntPtr jnienv, IntPtr native__this, short tagId, int defaultIfd)
		{
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetTagDefinition (tagId, defaultIfd);
		}

		/// <summary>
		/// Protected, so it is visible only to subclasses. A named handler lets a managed subclass
		/// override it for Java callers.
		/// </summary>
		[Register ("getTagDefinition", "(SI)I", "GetGetTagDefinition_SIHandler")]
		protected virtual unsafe int GetTagDefinition (short tagId, int defaultIfd)
		{
			// The short tagId goes in slot 0 and the int defaultIfd in slot 1. The C# argument
			// types select the matching JNI value kinds.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (tagId);
			__args [1] = new JniArgumentValue (defaultIfd);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getTagDefinition.(SI)I", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the ExifTag overload of getTagDefinitionForTag.
		/// </summary>
		static Delegate GetGetTagDefinitionForTag_Lcom_android_mms_exif_ExifTag_Handler ()
		{
			if (cb_getTagDefinitionForTag_Lcom_android_mms_exif_ExifTag_ == null)
				cb_getTagDefinitionForTag_Lcom_android_mms_exif_ExifTag_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetTagDefinitionForTag_Lcom_android_mms_exif_ExifTag_);
			return cb_getTagDefinitionForTag_Lcom_android_mms_exif_ExifTag_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Runs when Java calls the ExifTag overload on a managed subclass that overrides it.
		/// </summary>
		static int n_GetTagDefinitionForTag_Lcom_android_mms_exif_ExifTag_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the ExifTag argument to its managed peer without taking ownership of Java's
			// reference.
			global::Com.Android.Mms.Exif.ExifTag tag = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifTag> (native_tag, JniHandleOwnership.DoNotTransfer);
			return __this.GetTagDefinitionForTag (tag);
		}

		[Register ("getTagDefinitionForTag", "(Lcom/android/mms/exif/ExifTag;)I", "GetGetTagDefinitionForTag_Lcom_android_mms_exif_ExifTag_Handler")]
		protected virtual unsafe int GetTagDefinitionForTag (global::Com.Android.Mms.Exif.ExifTag tag)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null tag is sent as a zero handle, which Java sees as null. Otherwise the
				// peer's existing handle is passed, so no local reference is created and none
				// needs deleting.
				__args [0] = new JniArgumentValue (tag == null ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getTagDefinitionForTag.(Lcom/android/mms/exif/ExifTag;)I", this, __args);
			} finally {
				// Keeps tag reachable until Java returns so the handle passed above stays valid
				// for the whole call.
				global::System.GC.KeepAlive (tag);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the four-primitive getTagDefinitionForTag overload.
		/// </summary>
		static Delegate GetGetTagDefinitionForTag_SSIIHandler ()
		{
			if (cb_getTagDefinitionForTag_SSII == null)
				cb_getTagDefinitionForTag_SSII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPSSII_I) n_GetTagDefinitionForTag_SSII);
			return cb_getTagDefinitionForTag_SSII;
		}
#pragma warning restore 0169

		/// <summary>
		/// Four primitives arrive in signature order: short tagId, short type, int count and int
		/// ifd.
		/// </summary>
		static int n_GetTagDefinitionForTag_SSII (IntPtr jnienv, IntPtr native__this, short tagId, short type, int count, int ifd)
		{
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetTagDefinitionForTag (tagId, type, count, ifd);
		}

		[Register ("getTagDefinitionForTag", "(SSII)I", "GetGetTagDefinitionForTag_SSIIHandler")]
		protected virtual unsafe int GetTagDefinitionForTag (short tagId, short type, int count, int ifd)
		{
			// tagId and type go into slots 0 and 1 as shorts, and count and ifd into slots 2 and 3
			// as ints, matching (SSII). Reordering them would send values in the wrong roles.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (tagId);
			__args [1] = new JniArgumentValue (type);
			__args [2] = new JniArgumentValue (count);
			__args [3] = new JniArgumentValue (ifd);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getTagDefinitionForTag.(SSII)I", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for getTagDefinitionsForTagId, whose delegate takes a short and returns
		/// an object handle.
		/// </summary>
		static Delegate GetGetTagDefinitionsForTagId_SHandler ()
		{
			if (cb_getTagDefinitionsForTagId_S == null)
				cb_getTagDefinitionsForTagId_S = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPS_L) n_GetTagDefinitionsForTagId_S);
			return cb_getTagDefinitionsForTagId_S;
		}
#pragma warning restore 0169

		/// <summary>
		/// The short tagId arrives by value and is forwarded to the virtual managed method.
		/// </summary>
		static IntPtr n_GetTagDefinitionsForTagId_S (IntPtr jnienv, IntPtr native__this, short tagId)
		{
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's array result is copied into a new Java array, and its local reference
			// is returned to the caller.
			IntPtr __ret = JNIEnv.NewArray (__this.GetTagDefinitionsForTagId (tagId));
			return __ret;
		}
	}
}
