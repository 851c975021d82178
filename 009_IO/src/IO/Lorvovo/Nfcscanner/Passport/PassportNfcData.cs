/*
 * Wraps a Java object that holds an array of DG1 items, an array of DG2 items and a Bitmap. The
 * managed constructor builds the Java object over JNI: it copies both managed arrays into new Java
 * arrays, passes the bitmap's existing handle, then copies the arrays back and frees them. Reads
 * go through getters and component methods that invoke the Java methods non-virtually and copy or
 * wrap their results. Copy passes three values to the Java copy method and wraps the object it
 * returns. All lookups share one static peer-member table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Nfcscanner.Passport {
	/// <summary>
	/// Binds this type to the JNI class name, and marks it as wrapping an existing Java class.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/nfcscanner/passport/PassportNfcData", DoNotGenerateAcw=true)]
	public sealed class PassportNfcData : global::Java.Lang.Object
	{
		/// <summary>
		/// Raw JNI class handle from the shared _members table.
		/// </summary>
		internal static IntPtr class_ref {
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
		/// Used by the runtime to wrap a Java object that already exists, instead of creating one.
		/// </summary>
		internal PassportNfcData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Resolves every method id below, in the form "name.signature", against the Java class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("io/lorvovo/nfcscanner/passport/PassportNfcData", typeof (PassportNfcData));

		/// <summary>
		/// Read-only property over getDg2Image. Each read calls into Java and wraps the Bitmap
		/// reference that comes back.
		/// </summary>
		public unsafe global::Android.Graphics.Bitmap Dg2Image {
			[Register ("getDg2Image", "()Landroid/graphics/Bitmap;", "")]
			get {
				const string __id = "getDg2Image.()Landroid/graphics/Bitmap;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The base constructor starts without a Java object. The body creates one unless a handle
		/// was already attached during base construction.
		/// </summary>
		[Register (".ctor", "([Lio/lorvovo/nfcscanner/passport/PassportNfcDg1DataItem;[Lio/lorvovo/nfcscanner/passport/PassportNfcDg2DataItem;Landroid/graphics/Bitmap;)V", "")]
		public unsafe PassportNfcData (global::IO.Lorvovo.Nfcscanner.Passport.PassportNfcDg1DataItem[] dg1Data, global::IO.Lorvovo.Nfcscanner.Passport.PassportNfcDg2DataItem[] dg2Data, global::Android.Graphics.Bitmap dg2Image) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Copies each managed array into a new Java array held as a local reference. The
			// elements are passed as their existing Java objects.
			IntPtr native_dg1Data = global::Android.Runtime.JNIEnv.NewArray(dg1Data);
			IntPtr native_dg2Data = global::Android.Runtime.JNIEnv.NewArray(dg2Data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_dg1Data);
				__args [1] = new JniArgumentValue (native_dg2Data);
				// A null bitmap becomes a null JNI argument. Otherwise the bitmap's own handle is
				// passed without copying the image.
				__args [2] = new JniArgumentValue (dg2Image == null ? IntPtr.Zero : ((global::Java.Lang.Object) dg2Image).Handle);
				// Start, SetHandle, then Finish must run in this order, so that this wrapper owns
				// the new Java object's reference before creation completes.
				var __r = _members.InstanceMethods.StartCreateInstance ("([Lio/lorvovo/nfcscanner/passport/PassportNfcDg1DataItem;[Lio/lorvovo/nfcscanner/passport/PassportNfcDg2DataItem;Landroid/graphics/Bitmap;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([Lio/lorvovo/nfcscanner/passport/PassportNfcDg1DataItem;[Lio/lorvovo/nfcscanner/passport/PassportNfcDg2DataItem;Landroid/graphics/Bitmap;)V", this, __args);
			} finally {
				// Copies the Java array contents back into the caller's arrays, then frees the
				// local references. Null arrays skip both steps.
				if (dg1Data != null) {
					global::Android.Runtime.JNIEnv.CopyArray(native_dg1Data, dg1Data);
					JNIEnv.DeleteLocalRef (native_dg1Data);
				}
				if (dg2Data != null) {
					global::Android.Runtime.JNIEnv.CopyArray(native_dg2Data, dg2Data);
					JNIEnv.DeleteLocalRef (native_dg2Data);
				}
			// Keeps the arguments, and the bitmap whose raw handle was passed, reachable until the
			// JNI work is done.
			GC.KeepAlive (dg1Data);
			GC.KeepAlive (dg2Data);
			GC.KeepAlive (dg2Image);
			}
		}

		/// <summary>
		/// Returns the DG1 array through component1 as a new managed array; GetArray takes over the
		/// Java array's local reference.
		/// </summary>
		[Register ("component1", "()[Lio/lorvovo/nfcscanner/passport/PassportNfcDg1DataItem;", "")]
		public unsafe PassportNfcDg1DataItem[] Component1 ()
		{
			const string __id = "component1.()[Lio/lorvovo/nfcscanner/passport/PassportNfcDg1DataItem;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return (global::IO.Lorvovo.Nfcscanner.Passport.PassportNfcDg1DataItem[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Lorvovo.Nfcscanner.Passport.PassportNfcDg1DataItem));
			} finally {
			}
		}

		/// <summary>
		/// Same as Component1 for the DG2 array.
		/// </summary>
		[Register ("component2", "()[Lio/lorvovo/nfcscanner/passport/PassportNfcDg2DataItem;", "")]
		public unsafe PassportNfcDg2DataItem[] Component2 ()
		{
			const string __id = "component2.()[Lio/lorvovo/nfcscanner/passport/PassportNfcDg2DataItem;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return (global::IO.Lorvovo.Nfcscanner.Passport.PassportNfcDg2DataItem[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Lorvovo.Nfcscanner.Passport.PassportNfcDg2DataItem));
			} finally {
			}
		}

		/// <summary>
		/// Returns the bitmap through component3 and wraps it like Dg2Image.
		/// </summary>
		[Register ("component3", "()Landroid/graphics/Bitmap;", "")]
		public unsafe global::Android.Graphics.Bitmap Component3 ()
		{
			const string __id = "component3.()Landroid/graphics/Bitmap;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Calls Java copy on this instance with all three values and returns the wrapped result.
		/// Arguments are marshalled and cleaned up as in the constructor.
		/// </summary>
		[Register ("copy", "([Lio/lorvovo/nfcscanner/passport/PassportNfcDg1DataItem;[Lio/lorvovo/nfcscanner/passport/PassportNfcDg2DataItem;Landroid/graphics/Bitmap;)Lio/lorvovo/nfcscanner/passport/PassportNfcData;", "")]
		public unsafe global::IO.Lorvovo.Nfcscanner.Passport.PassportNfcData Copy (global::IO.Lorvovo.Nfcscanner.Passport.PassportNfcDg1DataItem[] dg1Data, global::IO.Lorvovo.Nfcscanner.Passport.PassportNfcDg2DataItem[] dg2Data, global::Android.Graphics.Bitmap dg2Image)
		{
			const string __id = "copy.([Lio/lorvovo/nfcscanner/passport/PassportNfcDg1DataItem;[Lio/lorvovo/nfcscanner/passport/PassportNfcDg2DataItem;Landroid/graphics/Bitmap;)Lio/lorvovo/nfcscanner/passport/PassportNfcData;";
			IntPtr native_dg1Data = global::Android.Runtime.JNIEnv.NewArray (dg1Data);
			IntPtr native_dg2Data = global::Android.Runtime.JNIEnv.NewArray (dg2Data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_dg1Data);
				__args [1] = new JniArgumentValue (native_dg2Data);
				__args [2] = new JniArgumentValue ((dg2Image == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dg2Image).Handle);
				// Invokes the method non-virtually on this object, with the three prepared
				// arguments.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Nfcscanner.Passport.PassportNfcData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (dg1Data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_dg1Data, dg1Data);
					JNIEnv.DeleteLocalRef (native_dg1Data);
				}
				if (dg2Data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_dg2Data, dg2Data);
					JNIEnv.DeleteLocalRef (native_dg2Data);
				}
			GC.KeepAlive (dg1Data);
			GC.KeepAlive (dg2Data);
			GC.KeepAlive (dg2Image);
			}
		}

		/// <summary>
		/// Each call fills a new managed array from the Java array. Changes to the returned array
		/// are not written back to the Java object.
		/// </summary>
		[Register ("getDg1Data", "()[Lio/lorvovo/nfcscanner/passport/PassportNfcDg1DataItem;", "")]
		public unsafe global::IO.Lorvovo.Nfcscanner.Passport.PassportNfcDg1DataItem[] GetDg1Data ()
		{
			const string __id = "getDg1Data.()[Lio/lorvovo/nfcscanner/passport/PassportNfcDg1DataItem;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return (global::IO.Lorvovo.Nfcscanner.Passport.PassportNfcDg1DataItem[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Lorvovo.Nfcscanner.Passport.PassportNfcDg1DataItem));
			} finally {
			}
		}

		/// <summary>
		/// Same as GetDg1Data for the DG2 array.
		/// </summary>
		[Register ("getDg2Data", "()[Lio/lorvovo/nfcscanner/passport/PassportNfcDg2DataItem;", "")]
		public unsafe global::IO.Lorvovo.Nfcscanner.Passport.PassportNfcDg2DataItem[] GetDg2Data ()
		{
			const string __id = "getDg2Data.()[Lio/lorvovo/nfcscanner/passport/PassportNfcDg2DataItem;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return (global::IO.Lorvovo.Nfcscanner.Passport.PassportNfcDg2DataItem[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Lorvovo.Nfcscanner.Passport.PassportNfcDg2DataItem));
			} finally {
			}
		}
	}
}
