/*
 * Gives .NET code access to a Java EXIF class over JNI. It reads tag values by tag id, optionally
 * narrowed by an IFD id, and also covers tag lookups, thumbnail bytes and static tag-key helpers.
 * Each instance wrapper packs its arguments into a stack buffer, calls the Java method named by a
 * "name.signature" id through _members, and turns the returned local reference into a managed
 * value. For the other direction, handler getters cache delegates to the n_ callbacks, so Java
 * calls reach the managed virtual methods, including managed overrides, and the results are turned
 * back into new Java references. Each Register attribute ties together the Java name, the JNI
 * signature and the handler name, so all three must change together.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Java.Interop;
using Android.Runtime;

namespace Com.Android.Mms.Exif {
	public partial class ExifInterface : Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='getTagDefinitionsForTagId' and count(parameter)=1 and parameter[1][@type='short']]"
		[global::Android.Runtime.Register ("getTagDefinitionsForTagId", "(S)[I", "GetGetTagDefinitionsForTagId_SHandler")]
		protected virtual unsafe int[] GetTagDefinitionsForTagId (short tagId)
		{
			// The id is the Java method name, a dot, then its JNI signature. "(S)[I" reads as one
			// short parameter returning an int array, and it must match the Java method exactly or
			// the lookup fails at run time.
			const string __id = "getTagDefinitionsForTagId.(S)[I";
			try {
				// One slot per Java parameter. The buffer lives on the stack only for this call,
				// which is why the method is unsafe; it must not be kept after return.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The managed short maps to the JNI short named by the S in the signature, so the
				// C# parameter type and the signature letter have to agree.
				__args [0] = new JniArgumentValue (tagId);
				// Dispatches through _members by the id above. When the object is a managed
				// subclass, the call goes nonvirtually to this Java implementation, so a subclass
				// that calls base does not loop back into its own override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Copies the Java int array into a new managed int[] and frees the local reference
				// because ownership is transferred. A null Java array comes back as null.
				return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='getTagIntValue' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getTagIntValue", "(I)Ljava/lang/Integer;", "GetGetTagIntValue_IHandler")]
		public virtual unsafe Java.Lang.Integer GetTagIntValue (int tagId)
		{
			// The return type is the boxed java.lang.Integer rather than a primitive int, so the
			// Java side can return null.
			const string __id = "getTagIntValue.(I)Ljava/lang/Integer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (tagId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned local reference as a Java.Lang.Integer peer and takes
				// ownership of the reference. A null handle yields null, so check for null before
				// unboxing the value.
				return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='getTagIntValue' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getTagIntValue", "(II)Ljava/lang/Integer;", "GetGetTagIntValue_IIHandler")]
		public virtual unsafe Java.Lang.Integer GetTagIntValue (int tagId, int ifdId)
		{
			// Same Java name as the one-argument overload; only the signature "(II)" tells them
			// apart, so the id must carry it.
			const string __id = "getTagIntValue.(II)Ljava/lang/Integer;";
			try {
				// Two slots, for tagId then ifdId.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (tagId);
				// Slot order is the Java parameter order: index 0 is tagId and index 1 is ifdId.
				// Swapping them would query the wrong tag without any error.
				__args [1] = new JniArgumentValue (ifdId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Null when the Java call returns null, exactly as in the one-argument overload.
				return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='getTagIntValues' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getTagIntValues", "(I)[I", "GetGetTagIntValues_IHandler")]
		public virtual unsafe int[] GetTagIntValues (int tagId)
		{
			// "(I)[I" takes one int tag id and returns an int array; compare "(S)[I" above, which
			// takes a short.
			const string __id = "getTagIntValues.(I)[I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (tagId);
				// The result handle is a local reference that is valid only until the conversion
				// on the next line frees it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='getTagIntValues' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getTagIntValues", "(II)[I", "GetGetTagIntValues_IIHandler")]
		public virtual unsafe int[] GetTagIntValues (int tagId, int ifdId)
		{
			// Two int arguments, returning an int array.
			const string __id = "getTagIntValues.(II)[I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (tagId);
				__args [1] = new JniArgumentValue (ifdId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// A null Java array comes back as null rather than an empty array.
				return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='getTagLongValue' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getTagLongValue", "(I)Ljava/lang/Long;", "GetGetTagLongValue_IHandler")]
		public virtual unsafe Java.Lang.Long GetTagLongValue (int tagId)
		{
			// The boxed java.lang.Long allows a null result, unlike a primitive long.
			const string __id = "getTagLongValue.(I)Ljava/lang/Long;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (tagId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Null handle gives null, so callers must check before reading the value.
				return global::Java.Lang.Object.GetObject<Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='getTagLongValue' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getTagLongValue", "(II)Ljava/lang/Long;", "GetGetTagLongValue_IIHandler")]
		public virtual unsafe Java.Lang.Long GetTagLongValue (int tagId, int ifdId)
		{
			// J is the JNI letter for long in "[J" and in the later long-array signatures; here
			// the return is the object type java.lang.Long.
			const string __id = "getTagLongValue.(II)Ljava/lang/Long;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (tagId);
				// ifdId goes in the second slot, after tagId, as the "(II)" signature expects.
				__args [1] = new JniArgumentValue (ifdId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='getTagLongValues' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getTagLongValues", "(I)[J", "GetGetTagLongValues_IHandler")]
		public virtual unsafe long[] GetTagLongValues (int tagId)
		{
			// "[J" is a Java long array, which is copied into a long[] below.
			const string __id = "getTagLongValues.(I)[J";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (tagId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// typeof(long) must agree with the J element type; with a mismatched type the cast
				// to long[] fails.
				return (long[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (long));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='getTagLongValues' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getTagLongValues", "(II)[J", "GetGetTagLongValues_IIHandler")]
		public virtual unsafe long[] GetTagLongValues (int tagId, int ifdId)
		{
			// Two-int overload of the long-array read.
			const string __id = "getTagLongValues.(II)[J";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (tagId);
				__args [1] = new JniArgumentValue (ifdId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Returns null if the Java side returns null.
				return (long[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (long));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='getTagRationalValue' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getTagRationalValue", "(I)Lcom/android/mms/exif/Rational;", "GetGetTagRationalValue_IHandler")]
		public virtual unsafe global::Com.Android.Mms.Exif.Rational GetTagRationalValue (int tagId)
		{
			// The return type names the Java class by its full slash-separated path
			// com/android/mms/exif/Rational. If that Java class moves, the signature must change
			// with it.
			const string __id = "getTagRationalValue.(I)Lcom/android/mms/exif/Rational;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (tagId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Needs a managed Rational binding type to wrap the reference. The returned peer
				// takes over the local reference, and a null handle gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.Rational> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='getTagRationalValue' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getTagRationalValue", "(II)Lcom/android/mms/exif/Rational;", "GetGetTagRationalValue_IIHandler")]
		public virtual unsafe global::Com.Android.Mms.Exif.Rational GetTagRationalValue (int tagId, int ifdId)
		{
			// Two-int overload returning a single Rational.
			const string __id = "getTagRationalValue.(II)Lcom/android/mms/exif/Rational;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (tagId);
				__args [1] = new JniArgumentValue (ifdId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Returns null when the Java side returns null.
				return global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.Rational> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='getTagRationalValues' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getTagRationalValues", "(I)[Lcom/android/mms/exif/Rational;", "GetGetTagRationalValues_IHandler")]
		public virtual unsafe global::Com.Android.Mms.Exif.Rational[] GetTagRationalValues (int tagId)
		{
			// "[L...;" is an array of object references, not primitives, so each element is a
			// separate Java object.
			const string __id = "getTagRationalValues.(I)[Lcom/android/mms/exif/Rational;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (tagId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Each element of the Java array is wrapped as a Rational peer in a new managed
				// array, which is cast to Rational[]; the array's own local reference is freed.
				return (global::Com.Android.Mms.Exif.Rational[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Android.Mms.Exif.Rational));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='getTagRationalValues' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getTagRationalValues", "(II)[Lcom/android/mms/exif/Rational;", "GetGetTagRationalValues_IIHandler")]
		public virtual unsafe global::Com.Android.Mms.Exif.Rational[] GetTagRationalValues (int tagId, int ifdId)
		{
			// Two-int overload returning a Rational array.
			const string __id = "getTagRationalValues.(II)[Lcom/android/mms/exif/Rational;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (tagId);
				__args [1] = new JniArgumentValue (ifdId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// A null Java array yields null.
				return (global::Com.Android.Mms.Exif.Rational[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Android.Mms.Exif.Rational));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='getTagStringValue' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getTagStringValue", "(I)Ljava/lang/String;", "GetGetTagStringValue_IHandler")]
		public virtual unsafe string GetTagStringValue (int tagId)
		{
			// Returns a java.lang.String, which arrives as a managed string.
			const string __id = "getTagStringValue.(I)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (tagId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Converts the Java string to a .NET string and frees the local reference. A null
				// Java string becomes null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='getTagStringValue' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getTagStringValue", "(II)Ljava/lang/String;", "GetGetTagStringValue_IIHandler")]
		public virtual unsafe string GetTagStringValue (int tagId, int ifdId)
		{
			// Two-int overload of the string read.
			const string __id = "getTagStringValue.(II)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (tagId);
				__args [1] = new JniArgumentValue (ifdId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Returns null when the Java side returns null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='getTagValue' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getTagValue", "(I)Ljava/lang/Object;", "GetGetTagValue_IHandler")]
		public virtual unsafe global::Java.Lang.Object GetTagValue (int tagId)
		{
			// Returns java.lang.Object, so the value's real type is known only at run time.
			const string __id = "getTagValue.(I)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (tagId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the result as Java.Lang.Object. Callers must test or convert the type
				// themselves, and a null handle yields null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='getTagValue' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getTagValue", "(II)Ljava/lang/Object;", "GetGetTagValue_IIHandler")]
		public virtual unsafe global::Java.Lang.Object GetTagValue (int tagId, int ifdId)
		{
			// Two-int overload of the untyped value read.
			const string __id = "getTagValue.(II)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (tagId);
				__args [1] = new JniArgumentValue (ifdId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Returns null when the Java side returns null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='getTagsForIfdId' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getTagsForIfdId", "(I)Ljava/util/List;", "GetGetTagsForIfdId_IHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Android.Mms.Exif.ExifTag> GetTagsForIfdId (int ifdId)
		{
			// The single argument here is an IFD id, not a tag id; the result is a java.util.List
			// of tags.
			const string __id = "getTagsForIfdId.(I)Ljava/util/List;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (ifdId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned java.util.List as an IList of ExifTag, taking ownership of
				// the local reference. A null list handle gives null.
				return global::Android.Runtime.JavaList<global::Com.Android.Mms.Exif.ExifTag>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='getTagsForTagId' and count(parameter)=1 and parameter[1][@type='short']]"
		[global::Android.Runtime.Register ("getTagsForTagId", "(S)Ljava/util/List;", "GetGetTagsForTagId_SHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Android.Mms.Exif.ExifTag> GetTagsForTagId (short tagId)
		{
			// Takes a short tag id, as in the S of "(S)", unlike the int ids of the value getters,
			// so int values must be cast.
			const string __id = "getTagsForTagId.(S)Ljava/util/List;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (tagId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Returns the list of matching tags as an IList of ExifTag.
				return global::Android.Runtime.JavaList<global::Com.Android.Mms.Exif.ExifTag>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='getThumbnail' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getThumbnail", "()[B", "GetGetThumbnailHandler")]
		public virtual unsafe byte[] GetThumbnail ()
		{
			// "()[B" takes no arguments and returns a byte array.
			const string __id = "getThumbnail.()[B";
			try {
				// Passes null for the argument pointer because the signature has no parameters, so
				// no buffer is allocated.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java byte array into a new managed byte[]; a null Java array gives
				// null.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='getThumbnailBytes' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getThumbnailBytes", "()[B", "GetGetThumbnailBytesHandler")]
		public virtual unsafe byte[] GetThumbnailBytes ()
		{
			// Same signature as getThumbnail, but it calls a separate Java method, so the two ids
			// must stay distinct.
			const string __id = "getThumbnailBytes.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies into a new byte[]; null when the Java side returns null.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='getTrueIfd' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getTrueIfd", "(I)I", "")]
		public static unsafe int GetTrueIfd (int tag)
		{
			// The connector in the Register attribute is empty because a static method cannot be
			// overridden, so no callback handler is needed.
			const string __id = "getTrueIfd.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (tag);
				// StaticMethods calls need no instance. The primitive int comes back directly, so
				// there is no reference to release.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='getTrueTagKey' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getTrueTagKey", "(I)S", "")]
		public static unsafe short GetTrueTagKey (int tag)
		{
			// "(I)S" takes an int and returns a JNI short.
			const string __id = "getTrueTagKey.(I)S";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (tag);
				// The short result is returned directly, with no reference conversion.
				var __rm = _members.StaticMethods.InvokeInt16Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='getTypeFromInfo' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getTypeFromInfo", "(I)S", "")]
		protected static unsafe short GetTypeFromInfo (int info)
		{
			// A protected static call with one int argument and a short result; it is reachable
			// only from this class and its subclasses.
			const string __id = "getTypeFromInfo.(I)S";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (info);
				// The primitive result needs no conversion.
				var __rm = _members.StaticMethods.InvokeInt16Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='isIfdAllowed' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("isIfdAllowed", "(II)Z", "")]
		protected static unsafe bool IsIfdAllowed (int info, int ifd)
		{
			// Z in "(II)Z" is the JNI boolean, so the result arrives as a bool.
			const string __id = "isIfdAllowed.(II)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (info);
				// ifd goes second, after info, in the order the signature expects.
				__args [1] = new JniArgumentValue (ifd);
				// Returns the boolean straight from the static call.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='isOffsetTag' and count(parameter)=1 and parameter[1][@type='short']]"
		[global::Android.Runtime.Register ("isOffsetTag", "(S)Z", "")]
		protected static unsafe bool IsOffsetTag (short tag)
		{
			// Takes a short tag, per "(S)", and returns a boolean.
			const string __id = "isOffsetTag.(S)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (tag);
				// A single short argument, with a boolean returned directly.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// The Register attribute names this getter as the connector, and the runtime calls it to
		/// get the delegate that Java uses for native calls to getTagIntValue(int).
		/// </summary>
		static Delegate GetGetTagIntValue_IHandler ()
		{
			// Creates the delegate on first request and reuses it afterward. Keeping it in a
			// static field also keeps it alive for as long as native code may call it.
			if (cb_getTagIntValue_I == null)
				cb_getTagIntValue_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetTagIntValue_I);
			return cb_getTagIntValue_I;
		}

		/// <summary>
		/// Entry point for calls from Java: jnienv and native__this come from JNI and are followed
		/// by the Java argument.
		/// </summary>
		static IntPtr n_GetTagIntValue_I (IntPtr jnienv, IntPtr native__this, int tagId)
		{
			// DoNotTransfer because the Java caller still owns the this reference; taking
			// ownership would free a reference the caller still uses.
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the managed virtual method, so a managed override runs. The result is handed
			// back as a new local reference owned by the Java caller, and null becomes a zero
			// handle.
			return JNIEnv.ToLocalJniHandle (__this.GetTagIntValue (tagId));
		}

		static Delegate GetGetTagIntValue_IIHandler ()
		{
			// Caches the two-argument delegate separately from the one-argument delegate.
			if (cb_getTagIntValue_II == null)
				cb_getTagIntValue_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_GetTagIntValue_II);
			return cb_getTagIntValue_II;
		}

		/// <summary>
		/// Java passes tagId then ifdId, matching "(II)".
		/// </summary>
		static IntPtr n_GetTagIntValue_II (IntPtr jnienv, IntPtr native__this, int tagId, int ifdId)
		{
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the boxed Integer.
			return JNIEnv.ToLocalJniHandle (__this.GetTagIntValue (tagId, ifdId));
		}

		static Delegate GetGetTagIntValues_IHandler ()
		{
			// The delegate type must match this callback's parameter and return types, or the
			// delegate cannot be created.
			if (cb_getTagIntValues_I == null)
				cb_getTagIntValues_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetTagIntValues_I);
			return cb_getTagIntValues_I;
		}

		static IntPtr n_GetTagIntValues_I (IntPtr jnienv, IntPtr native__this, int tagId)
		{
			// Resolves the managed object for the Java this without taking its reference.
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the managed int[] into a new Java array, which is returned as a local
			// reference.
			return JNIEnv.NewArray (__this.GetTagIntValues (tagId));
		}

		static Delegate GetGetTagIntValues_IIHandler ()
		{
			if (cb_getTagIntValues_II == null)
				cb_getTagIntValues_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_GetTagIntValues_II);
			// Cached so later registration requests return the same delegate.
			return cb_getTagIntValues_II;
		}

		static IntPtr n_GetTagIntValues_II (IntPtr jnienv, IntPtr native__this, int tagId, int ifdId)
		{
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same array copy back to Java, here for the two-argument overload.
			return JNIEnv.NewArray (__this.GetTagIntValues (tagId, ifdId));
		}

		static Delegate GetGetTagLongValue_IHandler ()
		{
			if (cb_getTagLongValue_I == null)
				cb_getTagLongValue_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetTagLongValue_I);
			// The cached delegate is returned on every later call.
			return cb_getTagLongValue_I;
		}

		static IntPtr n_GetTagLongValue_I (IntPtr jnienv, IntPtr native__this, int tagId)
		{
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the boxed Long back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetTagLongValue (tagId));
		}

		static Delegate GetGetTagLongValue_IIHandler ()
		{
			if (cb_getTagLongValue_II == null)
				cb_getTagLongValue_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_GetTagLongValue_II);
			// Returns the cached delegate for getTagLongValue(int, int).
			return cb_getTagLongValue_II;
		}

		static IntPtr n_GetTagLongValue_II (IntPtr jnienv, IntPtr native__this, int tagId, int ifdId)
		{
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Two-argument version, with the result returned as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetTagLongValue (tagId, ifdId));
		}

		static Delegate GetGetTagLongValues_IHandler ()
		{
			if (cb_getTagLongValues_I == null)
				cb_getTagLongValues_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetTagLongValues_I);
			// Cached delegate for the long-array callback.
			return cb_getTagLongValues_I;
		}

		static IntPtr n_GetTagLongValues_I (IntPtr jnienv, IntPtr native__this, int tagId)
		{
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the managed long[] into a new Java long array.
			return JNIEnv.NewArray (__this.GetTagLongValues (tagId));
		}

		static Delegate GetGetTagLongValues_IIHandler ()
		{
			if (cb_getTagLongValues_II == null)
				cb_getTagLongValues_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_GetTagLongValues_II);
			return cb_getTagLongValues_II;
		}

		static IntPtr n_GetTagLongValues_II (IntPtr jnienv, IntPtr native__this, int tagId, int ifdId)
		{
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same long-array copy for the two-argument overload.
			return JNIEnv.NewArray (__this.GetTagLongValues (tagId, ifdId));
		}

		static Delegate GetGetTagRationalValue_IHandler ()
		{
			if (cb_getTagRationalValue_I == null)
				cb_getTagRationalValue_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetTagRationalValue_I);
			// Cached delegate for the single-Rational callback.
			return cb_getTagRationalValue_I;
		}

		static IntPtr n_GetTagRationalValue_I (IntPtr jnienv, IntPtr native__this, int tagId)
		{
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the Rational's Java reference as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetTagRationalValue (tagId));
		}

		static Delegate GetGetTagRationalValue_IIHandler ()
		{
			if (cb_getTagRationalValue_II == null)
				cb_getTagRationalValue_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_GetTagRationalValue_II);
			return cb_getTagRationalValue_II;
		}

		static IntPtr n_GetTagRationalValue_II (IntPtr jnienv, IntPtr native__this, int tagId, int ifdId)
		{
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Two-argument version of the same conversion.
			return JNIEnv.ToLocalJniHandle (__this.GetTagRationalValue (tagId, ifdId));
		}

		static Delegate GetGetTagRationalValues_IHandler ()
		{
			if (cb_getTagRationalValues_I == null)
				cb_getTagRationalValues_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetTagRationalValues_I);
			// Cached delegate for the Rational-array callback.
			return cb_getTagRationalValues_I;
		}

		static IntPtr n_GetTagRationalValues_I (IntPtr jnienv, IntPtr native__this, int tagId)
		{
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a new Java array from the managed Rational[], passing each element's Java
			// reference.
			return JNIEnv.NewArray (__this.GetTagRationalValues (tagId));
		}

		static Delegate GetGetTagRationalValues_IIHandler ()
		{
			if (cb_getTagRationalValues_II == null)
				cb_getTagRationalValues_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_GetTagRationalValues_II);
			return cb_getTagRationalValues_II;
		}

		static IntPtr n_GetTagRationalValues_II (IntPtr jnienv, IntPtr native__this, int tagId, int ifdId)
		{
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same Rational-array conversion with an IFD id.
			return JNIEnv.NewArray (__this.GetTagRationalValues (tagId, ifdId));
		}

		static Delegate GetGetTagStringValue_IHandler ()
		{
			if (cb_getTagStringValue_I == null)
				cb_getTagStringValue_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetTagStringValue_I);
			// Cached delegate for the string callback.
			return cb_getTagStringValue_I;
		}

		static IntPtr n_GetTagStringValue_I (IntPtr jnienv, IntPtr native__this, int tagId)
		{
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Creates a new Java string from the managed result and returns it as a local
			// reference.
			return JNIEnv.NewString (__this.GetTagStringValue (tagId));
		}

		static Delegate GetGetTagStringValue_IIHandler ()
		{
			if (cb_getTagStringValue_II == null)
				cb_getTagStringValue_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_GetTagStringValue_II);
			return cb_getTagStringValue_II;
		}

		static IntPtr n_GetTagStringValue_II (IntPtr jnienv, IntPtr native__this, int tagId, int ifdId)
		{
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Two-argument string callback.
			return JNIEnv.NewString (__this.GetTagStringValue (tagId, ifdId));
		}

		static Delegate GetGetTagValue_IHandler ()
		{
			if (cb_getTagValue_I == null)
				cb_getTagValue_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetTagValue_I);
			// Cached delegate for the untyped value callback.
			return cb_getTagValue_I;
		}

		static IntPtr n_GetTagValue_I (IntPtr jnienv, IntPtr native__this, int tagId)
		{
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the Java.Lang.Object result back as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetTagValue (tagId));
		}

		static Delegate GetGetTagValue_IIHandler ()
		{
			if (cb_getTagValue_II == null)
				cb_getTagValue_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_GetTagValue_II);
			return cb_getTagValue_II;
		}

		static IntPtr n_GetTagValue_II (IntPtr jnienv, IntPtr native__this, int tagId, int ifdId)
		{
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Two-argument untyped value callback.
			return JNIEnv.ToLocalJniHandle (__this.GetTagValue (tagId, ifdId));
		}

		static Delegate GetGetTagsForIfdId_IHandler ()
		{
			if (cb_getTagsForIfdId_I == null)
				cb_getTagsForIfdId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetTagsForIfdId_I);
			// Cached delegate for the list-by-IFD callback.
			return cb_getTagsForIfdId_I;
		}

		static IntPtr n_GetTagsForIfdId_I (IntPtr jnienv, IntPtr native__this, int ifdId)
		{
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed IList of ExifTag into a Java list reference for the caller.
			return global::Android.Runtime.JavaList<global::Com.Android.Mms.Exif.ExifTag>.ToLocalJniHandle (__this.GetTagsForIfdId (ifdId));
		}

		static Delegate GetGetTagsForTagId_SHandler ()
		{
			if (cb_getTagsForTagId_S == null)
				cb_getTagsForTagId_S = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPS_L) n_GetTagsForTagId_S);
			return cb_getTagsForTagId_S;
		}

		static IntPtr n_GetTagsForTagId_S (IntPtr jnienv, IntPtr native__this, short tagId)
		{
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the tag list for a short tag id as a Java list reference.
			return global::Android.Runtime.JavaList<global::Com.Android.Mms.Exif.ExifTag>.ToLocalJniHandle (__this.GetTagsForTagId (tagId));
		}

		static Delegate GetGetThumbnailHandler ()
		{
			if (cb_getThumbnail == null)
				cb_getThumbnail = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetThumbnail);
			return cb_getThumbnail;
		}

		static IntPtr n_GetThumbnail (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the managed byte[] into a new Java byte array.
			return JNIEnv.NewArray (__this.GetThumbnail ());
		}

		static Delegate GetGetThumbnailBytesHandler ()
		{
			if (cb_getThumbnailBytes == null)
				cb_getThumbnailBytes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetThumbnailBytes);
			// Cached delegate for the getThumbnailBytes callback.
			return cb_getThumbnailBytes;
		}

		static IntPtr n_GetThumbnailBytes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Android.Mms.Exif.ExifInterface __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the managed thumbnail bytes into a new Java byte array and returns its local
			// reference.
			return JNIEnv.NewArray (__this.GetThumbnailBytes ());
		}
	}
}
