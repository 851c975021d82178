/*
 * Declares .NET peers for two Java classes in the com.android.mms.exif package so managed code can
 * use them through JNI. IfdId carries five integer constants that number the IFD kinds.
 * IIfdIdInvoker wraps an existing Java handle as an IIfdId after checking its class. Rational
 * forwards each member to the Java object through the shared _members table, keyed by method name
 * plus JNI signature. Its static n_ methods let Java reach managed overrides: Java calls the
 * connector, the connector returns a cached delegate, and the delegate finds the managed peer and
 * reads the virtual member.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Android.Mms.Exif {

	/// <summary>
	/// Holds only constants. The Register attribute binds it to the existing Java class, and
	/// DoNotGenerateAcw means no Java callable wrapper is emitted for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/android/mms/exif/IfdId", DoNotGenerateAcw=true)]
	public abstract class IfdId : global::Java.Lang.Object {
		/// <summary>
		/// The Register names are the Java field names these constants mirror. The values are fixed
		/// at compile time and are not read from Java at run time.
		/// </summary>
		[global::Android.Runtime.Register ("TYPE_IFD_0")]
		public const int TypeIfd0 = 0;

		[global::Android.Runtime.Register ("TYPE_IFD_1")]
		public const int TypeIfd1 = 1;

		/// <summary>
		/// The IFD ids take the values 0 through 4, and this count of 5 is one past the highest of
		/// them. An array of length TypeIfdCount therefore has one slot for each id.
		/// </summary>
		[global::Android.Runtime.Register ("TYPE_IFD_COUNT")]
		public const int TypeIfdCount = 5;

		[global::Android.Runtime.Register ("TYPE_IFD_EXIF")]
		public const int TypeIfdExif = 2;

		[global::Android.Runtime.Register ("TYPE_IFD_GPS")]
		public const int TypeIfdGps = 4;

		[global::Android.Runtime.Register ("TYPE_IFD_INTEROPERABILITY")]
		public const int TypeIfdInteroperability = 3;

		/// <summary>
		/// Being internal, the constructor lets only this assembly derive from IfdId. IfdIdConsts
		/// depends on this.
		/// </summary>
		internal IfdId ()
		{
		}
	}

	/// <summary>
	/// Kept only as an alias of IfdId under the same Java name. Because of error: true, any
	/// reference to it fails to compile, and its private constructor blocks creating or deriving
	/// it.
	/// </summary>
	[global::System.Obsolete ("Use the 'IfdId' type. This type will be removed in a future release.", error: true)]
	[global::Android.Runtime.Register ("com/android/mms/exif/IfdId", DoNotGenerateAcw=true)]
	public abstract class IfdIdConsts : global::Com.Android.Mms.Exif.IfdId {

		private IfdIdConsts ()
			: base ()
		{
		}
	}

	/// <summary>
	/// Wraps a Java object that is only known by its handle so that it can be used as IIfdId. The
	/// constructor validates the handle and pins down the object's runtime class.
	/// </summary>
	[global::Android.Runtime.Register ("com/android/mms/exif/IfdId", DoNotGenerateAcw=true)]
	internal class IIfdIdInvoker : global::Java.Lang.Object, global::Com.Android.Mms.Exif.IIfdId {

		/// <summary>
		/// A global reference to the class of this particular wrapped instance. It is created in
		/// the constructor and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The handle of the statically registered IfdId class. Validate tests instances against
		/// it.
		/// </summary>
		static IntPtr java_class_ref {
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
		/// Member lookups resolve against the instance's own runtime class rather than the static
		/// IfdId class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Gets or creates the managed peer for handle. transfer states whether the caller's JNI
		/// reference is taken over, kept, or released.
		/// </summary>
		public static global::Com.Android.Mms.Exif.IIfdId GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.IIfdId> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor argument, so a handle that is not a
		/// com.android.mms.exif.IfdId instance throws InvalidCastException before any peer is bound
		/// to it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException ("Unable to convert instance of type '" + global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.android.mms.exif.IfdId'.");
			return handle;
		}

		/// <summary>
		/// Clears class_ref after freeing it, so a second Dispose does not delete the same global
		/// reference again. After that it lets the base class release the instance handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference, which is only valid within the current JNI
		/// frame. It is promoted to a global reference that lasts as long as the object, and the
		/// local one is then deleted so local references do not pile up.
		/// </summary>
		public IIfdIdInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (base.Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Caches the JNI class and method lookups for com/android/mms/exif/IfdId. It is shared by
		/// all invoker instances.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/android/mms/exif/IfdId", typeof (IIfdIdInvoker));
	}

	/// <summary>
	/// Represents a numerator/denominator pair that is held in a Java object. Every member is a
	/// call into Java unless a managed subclass overrides it.
	/// </summary>
	[global::Android.Runtime.Register ("com/android/mms/exif/Rational", DoNotGenerateAcw=true)]
	public class Rational : global::Java.Lang.Object {

		/// <summary>
		/// Delegates built lazily by the Get*Handler connectors and then reused for all later
		/// callbacks from Java.
		/// </summary>
		static Delegate cb_getDenominator;
		static Delegate cb_getNumerator;
		static Delegate cb_toDouble;
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Wraps an existing Java reference without creating a new Java object. The runtime uses
		/// this constructor when it surfaces a Java-side Rational.
		/// </summary>
		protected Rational (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Calls the Java constructor that takes another Rational. A null r is passed to Java as a
		/// null reference.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/android/mms/exif/Rational;)V", "")]
		public unsafe Rational (global::Com.Android.Mms.Exif.Rational r) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base construction already bound a Java object, creating a second one would
			// orphan it, so the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((r == null) ? IntPtr.Zero : ((global::Java.Lang.Object) r).Handle);
				// StartCreateInstance creates the Java object for this.GetType(), so a managed
				// subclass gets its matching Java class. SetHandle must adopt the local reference
				// before FinishCreateInstance runs the constructor against this peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/android/mms/exif/Rational;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/android/mms/exif/Rational;)V", this, __args);
			} finally {
				// Only r's raw handle went into __args, so r is kept alive until the Java call has
				// finished. Otherwise it could be collected and its reference released while still
				// in use.
				global::System.GC.KeepAlive (r);
			}
		}

		/// <summary>
		/// Calls Java's (long, long) constructor with nominator and denominator in that order.
		/// Nothing is checked on the managed side.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(JJ)V", "")]
		public unsafe Rational (long nominator, long denominator) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (nominator);
			__args [1] = new JniArgumentValue (denominator);
			var __r = _members.InstanceMethods.StartCreateInstance ("(JJ)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(JJ)V", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// The connector named in the getDenominator Register attribute. It wraps n_GetDenominator
		/// in a _JniMarshal_PP_J delegate the first time and returns the cached delegate
		/// afterwards.
		/// </summary>
		static Delegate GetGetDenominatorHandler ()
		{
			if (cb_getDenominator == null)
				cb_getDenominator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetDenominator);
			return cb_getDenominator;
		}

		/// <summary>
		/// Entry point when Java calls getDenominator on a managed subclass. It looks up the
		/// existing peer without taking over the reference, then reads the virtual Denominator so
		/// that an override runs.
		/// </summary>
		static long n_GetDenominator (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Android.Mms.Exif.Rational __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.Rational> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Denominator;
		}
#pragma warning restore 0169

		/// <summary>
		/// With no override, this dispatches to Java's getDenominator. The id string is the method
		/// name plus "()J", the JNI signature for a method with no arguments that returns a long.
		/// </summary>
		public unsafe virtual long Denominator {
			[global::Android.Runtime.Register ("getDenominator", "()J", "GetGetDenominatorHandler")]
			get {
				const string __id = "getDenominator.()J";
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetNumeratorHandler ()
		{
			if (cb_getNumerator == null)
				cb_getNumerator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetNumerator);
			return cb_getNumerator;
		}

		static long n_GetNumerator (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Android.Mms.Exif.Rational __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.Rational> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Numerator;
		}
#pragma warning restore 0169

		public unsafe virtual long Numerator {
			[global::Android.Runtime.Register ("getNumerator", "()J", "GetGetNumeratorHandler")]
			get {
				const string __id = "getNumerator.()J";
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

#pragma warning disable 0169
		static Delegate GetToDoubleHandler ()
		{
			if (cb_toDouble == null)
				cb_toDouble = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_ToDouble);
			return cb_toDouble;
		}

		static double n_ToDouble (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Android.Mms.Exif.Rational __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.Rational> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ToDouble ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("toDouble", "()D", "GetToDoubleHandler")]
		public unsafe virtual double ToDouble ()
		{
			const string __id = "toDouble.()D";
			return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
		}

		/// <summary>
		/// Member IDs for com/android/mms/exif/Rational are resolved here once and cached for the
		/// class. Every call above looks them up by their id string.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/android/mms/exif/Rational", typeof (Rational));
	}
}

#pragma warning restore 1591
