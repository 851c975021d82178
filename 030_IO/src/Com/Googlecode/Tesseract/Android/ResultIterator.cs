/*
 * Extends the page iterator wrapper with result queries on a Java result-iterator object:
 * recognized text, confidence scores, per-symbol choices, position tests and a delete call. It
 * uses the same JNI pattern as its base but has its own static _members table bound to the Java
 * result-iterator class. Because of that, its own methods and its JniPeerMembers, ThresholdClass
 * and ThresholdType overrides report that class rather than the base one. Navigation such as
 * Begin, Next and the bounding boxes is inherited unchanged from PageIterator. Each method makes
 * one Java call and converts the answer; only the callback delegates are cached on the managed
 * side.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Android.Runtime;
using Java.Interop;

namespace Com.Googlecode.Tesseract.Android {
	/// <summary>
	/// <para>Class representing a result iterator, for iterating through the OCR results of an image.</para>
	/// <para>This class corresponds to the <c>ResultIterator</c> class of tesseract.</para>
	/// </summary>
	/// <remarks>
	/// <para>Class representing a result iterator, for iterating through the OCR results of an image.</para>
	/// <para>This class corresponds to the <c>ResultIterator</c> class of tesseract.</para>
	/// </remarks>
	/// <java-name>
	/// com/googlecode/tesseract/android/ResultIterator
	/// </java-name>
	[global::Android.Runtime.Register("com/googlecode/tesseract/android/ResultIterator", DoNotGenerateAcw=true)]
	public class ResultIterator : global::Com.Googlecode.Tesseract.Android.PageIterator {

		/// <summary>
		/// Hides the base class_ref with new, so code in this class gets the result-iterator class
		/// handle and not the page-iterator one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These overrides replace the base table, so lookups on a ResultIterator instance resolve
		/// against its own Java class.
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
		/// Wraps an existing Java object, chaining through PageIterator's matching constructor to
		/// Java.Lang.Object.
		/// </summary>
		protected ResultIterator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(J)V", "")]
		public unsafe ResultIterator (long p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the handle is already set, as the base constructor does; the
			// base call passed IntPtr.Zero, so it created no Java object either.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// GetType() gives the runtime the actual managed type being constructed, and the
				// (J)V signature must match the Java constructor that takes one long.
				var __r = _members.InstanceMethods.StartCreateInstance ("(J)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(J)V", this, __args);
			} finally {
			}
		}

		/// <java-name>
		/// getSymbolChoicesAndConfidence
		/// </java-name>
		public virtual unsafe global::System.Collections.Generic.IList<global::Android.Util.Pair> SymbolChoicesAndConfidence {
			// The Register attribute sits on the getter because Java exposes this as a getter
			// method, and naming GetGetSymbolChoicesAndConfidenceHandler ties it to the callback
			// below.
			[Register ("getSymbolChoicesAndConfidence", "()Ljava/util/List;", "GetGetSymbolChoicesAndConfidenceHandler")]
			get {
				const string __id = "getSymbolChoicesAndConfidence.()Ljava/util/List;";
				try {
					// Each read calls Java again and wraps the returned java.util.List as an IList
					// of Android.Util.Pair, taking over the local reference; this signature does
					// not fix the element types inside each Pair.
					return global::Android.Runtime.JavaList<global::Android.Util.Pair>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getSymbolChoicesAndConfidence;
#pragma warning disable 0169
		static Delegate GetGetSymbolChoicesAndConfidenceHandler ()
		{
			if (cb_getSymbolChoicesAndConfidence == null)
				cb_getSymbolChoicesAndConfidence = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSymbolChoicesAndConfidence);
			return cb_getSymbolChoicesAndConfidence;
		}

		static IntPtr n_GetSymbolChoicesAndConfidence (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Googlecode.Tesseract.Android.ResultIterator __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.ResultIterator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed list back into a local Java list reference for the Java caller.
			return global::Android.Runtime.JavaList<global::Android.Util.Pair>.ToLocalJniHandle (__this.SymbolChoicesAndConfidence);
		}
#pragma warning restore 0169

		static Delegate cb_confidence_I;
#pragma warning disable 0169
		static Delegate GetConfidence_IHandler ()
		{
			if (cb_confidence_I == null)
				cb_confidence_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_F) n_Confidence_I);
			return cb_confidence_I;
		}

		static float n_Confidence_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Googlecode.Tesseract.Android.ResultIterator __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.ResultIterator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the managed Confidence, including any override, and returns its float to Java.
			return __this.Confidence (p0);
		}
#pragma warning restore 0169

		[Register ("confidence", "(I)F", "GetConfidence_IHandler")]
		/// <java-name>
		/// confidence
		/// </java-name>
		public virtual unsafe float Confidence (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// A Java float maps to .NET Single, which is why InvokeVirtualSingleMethod is
				// used.
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("confidence.(I)F", this, __args);
			} finally {
			}
		}

		static Delegate cb_delete;
#pragma warning disable 0169
		static Delegate GetDeleteHandler ()
		{
			if (cb_delete == null)
				cb_delete = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Delete);
			return cb_delete;
		}

		static void n_Delete (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Googlecode.Tesseract.Android.ResultIterator __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.ResultIterator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Delete ();
		}
#pragma warning restore 0169

		[Register ("delete", "()V", "GetDeleteHandler")]
		/// <java-name>
		/// delete
		/// </java-name>
		public virtual unsafe void Delete ()
		{
			try {
				// Only forwards to the Java delete() method; the managed wrapper is not disposed
				// here and keeps its handle.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("delete.()V", this, null);
			} finally {
			}
		}

		static Delegate cb_getUTF8Text_I;
#pragma warning disable 0169
		static Delegate GetGetUTF8Text_IHandler ()
		{
			if (cb_getUTF8Text_I == null)
				cb_getUTF8Text_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetUTF8Text_I);
			return cb_getUTF8Text_I;
		}

		static IntPtr n_GetUTF8Text_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Googlecode.Tesseract.Android.ResultIterator __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.ResultIterator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a Java string from the managed result for the Java caller.
			return JNIEnv.NewString (__this.GetUTF8Text (p0));
		}
#pragma warning restore 0169

		[Register ("getUTF8Text", "(I)Ljava/lang/String;", "GetGetUTF8Text_IHandler")]
		/// <java-name>
		/// getUTF8Text
		/// </java-name>
		public virtual unsafe string GetUTF8Text (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// GetString converts the returned Java String to a managed string and releases the
				// local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getUTF8Text.(I)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_isAtBeginningOf_I;
#pragma warning disable 0169
		static Delegate GetIsAtBeginningOf_IHandler ()
		{
			if (cb_isAtBeginningOf_I == null)
				cb_isAtBeginningOf_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_IsAtBeginningOf_I);
			return cb_isAtBeginningOf_I;
		}

		static bool n_IsAtBeginningOf_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Googlecode.Tesseract.Android.ResultIterator __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.ResultIterator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAtBeginningOf (p0);
		}
#pragma warning restore 0169

		[Register ("isAtBeginningOf", "(I)Z", "GetIsAtBeginningOf_IHandler")]
		/// <java-name>
		/// isAtBeginningOf
		/// </java-name>
		public virtual unsafe bool IsAtBeginningOf (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The int argument goes through unchanged and is not checked on the managed side.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isAtBeginningOf.(I)Z", this, __args);
			} finally {
			}
		}

		static Delegate cb_isAtFinalElement_II;
#pragma warning disable 0169
		static Delegate GetIsAtFinalElement_IIHandler ()
		{
			if (cb_isAtFinalElement_II == null)
				cb_isAtFinalElement_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_Z) n_IsAtFinalElement_II);
			return cb_isAtFinalElement_II;
		}

		/// <summary>
		/// Both ints arrive from Java in call order and are forwarded in that same order.
		/// </summary>
		static bool n_IsAtFinalElement_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Googlecode.Tesseract.Android.ResultIterator __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.ResultIterator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAtFinalElement (p0, p1);
		}
#pragma warning restore 0169

		[Register ("isAtFinalElement", "(II)Z", "GetIsAtFinalElement_IIHandler")]
		/// <java-name>
		/// isAtFinalElement
		/// </java-name>
		public virtual unsafe bool IsAtFinalElement (int p0, int p1)
		{
			try {
				// The two slots are filled in the order of the (II)Z signature, p0 first and p1
				// second; swapping them would pass the values to the wrong Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isAtFinalElement.(II)Z", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// This table is separate from PageIterator's, so member lookups made through
		/// ResultIterator resolve against the result-iterator Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/googlecode/tesseract/android/ResultIterator", typeof (ResultIterator));
	}
}
