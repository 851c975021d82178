/*
 * Wraps a Java page-layout iterator object so managed code can drive it through JNI. Each call
 * packs its arguments into a stack-allocated JniArgumentValue array and looks the Java method up
 * by its name-and-signature string in the shared static _members table. It then converts the
 * result back to a managed type. Each public method also has a static n_ callback with a cached
 * delegate, named in its Register attribute, so that Java can reach a managed override. An
 * instance must be bound to a Java object by one of the constructors before any method is called.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Googlecode.Tesseract.Android
{
	/// <summary>
	/// <para>Class representing a page layout iterator, for iterating through the page layout structure.</para>
	/// <para>This class corresponds to the <c>PageIterator</c> class of tesseract.</para>
	/// </summary>
	/// <remarks>
	/// <para>Class representing a page layout iterator, for iterating through the page layout structure.</para>
	/// <para>This class corresponds to the <c>PageIterator</c> class of tesseract.</para>
	/// </remarks>
	/// <java-name>
	/// com/googlecode/tesseract/android/PageIterator
	/// </java-name>
	[global::Android.Runtime.Register("com/googlecode/tesseract/android/PageIterator", DoNotGenerateAcw=true)]
	public class PageIterator : global::Java.Lang.Object {

		/// <summary>
		/// This is the JNI class handle for the bound Java type, read from _members; ResultIterator
		/// hides it with its own.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points member lookups at this class's table, so methods resolve against the Java class
		/// bound here.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper is
		/// bound to, which the binding runtime uses when it dispatches calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer tells whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected PageIterator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(J)V", "")]
		public unsafe PageIterator (long p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when this managed peer is being built for a Java object that
			// exists, so a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Creates the Java object through its (J)V constructor, with p0 passed as a Java
				// long. SetHandle adopts the returned local reference before FinishCreateInstance
				// completes construction on the bound object.
				var __r = _members.InstanceMethods.StartCreateInstance ("(J)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(J)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// The delegate is built on the first request and then reused.
		/// </summary>
		static Delegate cb_begin;
#pragma warning disable 0169
		static Delegate GetBeginHandler ()
		{
			if (cb_begin == null)
				cb_begin = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Begin);
			return cb_begin;
		}

		/// <summary>
		/// Entry point for calls from Java. It finds the managed wrapper for the JNI handle without
		/// taking ownership, then calls the virtual Begin so that a managed override runs.
		/// </summary>
		static void n_Begin (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Googlecode.Tesseract.Android.PageIterator __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.PageIterator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Begin ();
		}
#pragma warning restore 0169

		[Register ("begin", "()V", "GetBeginHandler")]
		public virtual unsafe void Begin ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("begin.()V", this, null);
			} finally {
			}
		}

		static Delegate cb_getBoundingBox_I;
#pragma warning disable 0169
		static Delegate GetGetBoundingBox_IHandler ()
		{
			if (cb_getBoundingBox_I == null)
				cb_getBoundingBox_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetBoundingBox_I);
			return cb_getBoundingBox_I;
		}

		static IntPtr n_GetBoundingBox_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Googlecode.Tesseract.Android.PageIterator __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.PageIterator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the managed int array into a new Java int[] for the Java caller.
			return JNIEnv.NewArray (__this.GetBoundingBox (p0));
		}
#pragma warning restore 0169

		[Register ("getBoundingBox", "(I)[I", "GetGetBoundingBox_IHandler")]
		/// <java-name>
		/// getBoundingBox
		/// </java-name>
		public virtual unsafe int[] GetBoundingBox (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The Java int[] is copied into a managed int[], and TransferLocalRef lets the
				// conversion release the local reference afterwards.
				return (int[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getBoundingBox.(I)[I", this, __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
			}
		}

		static Delegate cb_getBoundingRect_I;
#pragma warning disable 0169
		static Delegate GetGetBoundingRect_IHandler ()
		{
			if (cb_getBoundingRect_I == null)
				cb_getBoundingRect_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetBoundingRect_I);
			return cb_getBoundingRect_I;
		}

		static IntPtr n_GetBoundingRect_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Googlecode.Tesseract.Android.PageIterator __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.PageIterator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetBoundingRect (p0));
		}
#pragma warning restore 0169

		[Register ("getBoundingRect", "(I)Landroid/graphics/Rect;", "GetGetBoundingRect_IHandler")]
		/// <java-name>
		/// getBoundingRect
		/// </java-name>
		public virtual unsafe global::Android.Graphics.Rect GetBoundingRect (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Wraps the returned Java object as an Android.Graphics.Rect and takes over its
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getBoundingRect.(I)Landroid/graphics/Rect;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_next_I;
#pragma warning disable 0169
		static Delegate GetNext_IHandler ()
		{
			if (cb_next_I == null)
				cb_next_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_Next_I);
			return cb_next_I;
		}

		static bool n_Next_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Googlecode.Tesseract.Android.PageIterator __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.PageIterator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Next (p0);
		}
#pragma warning restore 0169

		[Register ("next", "(I)Z", "GetNext_IHandler")]
		/// <java-name>
		/// next
		/// </java-name>
		public virtual unsafe bool Next (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The int argument is passed through unchanged, and the Java boolean comes back as
				// is.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("next.(I)Z", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Maps the Java class name to this managed type, and every member above reads it; as a
		/// static readonly field it is set before any of them can run.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/googlecode/tesseract/android/PageIterator", typeof (PageIterator));
	}
}
