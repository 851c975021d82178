/*
 * Exposes the Java class registered as io/lorvovo/sdk/process/NativeBlurEstimator to .NET through
 * JNI. Each public method packs its arguments into JNI values, calls the matching Java method by
 * name and signature through the shared _members table, and returns its float result. Byte arrays
 * are copied into new Java arrays, passed to Java, then copied back and released. A Bitmap is
 * passed by its existing Java handle. Every estimate call runs on this instance's Java peer, so
 * the object must be built first, either through the string constructor or through the runtime's
 * handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Process {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.process']/class[@name='NativeBlurEstimator']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/process/NativeBlurEstimator", DoNotGenerateAcw=true)]
	public sealed class NativeBlurEstimator : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			get {
				// Raw JNI class handle of the Java type, read from the shared peer-member table
				// instead of being looked up again.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer tells the base
		/// class whether this wrapper takes over the passed reference.
		/// </summary>
		internal NativeBlurEstimator (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds the Java class name to this managed type. Every constructor and method call below
		/// resolves its JNI method through this one static table.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("io/lorvovo/sdk/process/NativeBlurEstimator", typeof (NativeBlurEstimator));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.process']/class[@name='NativeBlurEstimator']/constructor[@name='NativeBlurEstimator' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe NativeBlurEstimator (string? p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java peer is already attached, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Turns the managed string into a Java string local reference. The finally block
			// deletes it whether or not construction throws.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			const string __id = "(Ljava/lang/String;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The handle is set between StartCreateInstance and FinishCreateInstance, so this
				// managed object is already bound to its Java peer when construction completes.
				// TransferLocalRef hands the local reference over to the wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.process']/class[@name='NativeBlurEstimator']/method[@name='estimate' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("estimate", "([BIII)F", "")]
		#pragma warning disable CA1416
		public unsafe float Estimate (byte[]? nv21, int width, int height, int orientation)
		{
			var native_nv21 = global::Android.Runtime.JNIEnv.NewArray (nv21);
			// The key is the method name, a dot, then the JNI signature: a byte array and three
			// ints, returning a float.
			const string __id = "estimate.([BIII)F";
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_nv21);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (orientation);
				// Called nonvirtually, which fits a sealed class. The float is returned before the
				// finally block runs its copy-back.
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, __args);
				return __rm;
			} finally {
				// A null input has no Java array, so there is nothing to copy back or release.
				// Otherwise the Java array's contents are copied into the caller's array, so any
				// change the Java method made is visible to the caller afterwards.
				if (nv21 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_nv21, nv21);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_nv21);
				}
				
				// Keeps the managed array reachable until the call and the copy-back have
				// finished.
				GC.KeepAlive (nv21);
			}
		}
		#pragma warning restore CA1416

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.process']/class[@name='NativeBlurEstimator']/method[@name='estimateInBGR' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("estimateInBGR", "([BIII)F", "")]
		#pragma warning disable CA1416
		public unsafe float EstimateInBGR (byte[]? bgr, int width, int height, int orientation)
		{
			// Same marshalling as Estimate, but it calls the Java method estimateInBGR.
			var native_bgr = global::Android.Runtime.JNIEnv.NewArray (bgr);
			const string __id = "estimateInBGR.([BIII)F";
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_bgr);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (orientation);
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, __args);
				return __rm;
			} finally {
				if (bgr != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_bgr, bgr);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bgr);
				}
				
				GC.KeepAlive (bgr);
			}
		}
		#pragma warning restore CA1416

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.process']/class[@name='NativeBlurEstimator']/method[@name='estimateInBitmap' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("estimateInBitmap", "(Landroid/graphics/Bitmap;I)F", "")]
		#pragma warning disable CA1416
		public unsafe float EstimateInBitmap (global::Android.Graphics.Bitmap? bitmap, int orientation)
		{
			const string __id = "estimateInBitmap.(Landroid/graphics/Bitmap;I)F";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null bitmap is sent as a Java null. Otherwise the bitmap's existing Java
				// handle is passed, and no pixel data is copied.
				__args [0] = new JniArgumentValue ((bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				__args [1] = new JniArgumentValue (orientation);
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the bitmap wrapper from being collected, which would release its handle,
				// while the Java call is still using it.
				GC.KeepAlive (bitmap);
			}
		}
		#pragma warning restore CA1416

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.process']/class[@name='NativeBlurEstimator']/method[@name='estimateInJPEG' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("estimateInJPEG", "([BIII)F", "")]
		#pragma warning disable CA1416
		public unsafe float EstimateInJPEG (byte[]? jpeg, int width, int height, int orientation)
		{
			// Same pattern as Estimate: the array is copied in, then copied back into jpeg after
			// the call.
			var native_jpeg = global::Android.Runtime.JNIEnv.NewArray (jpeg);
			const string __id = "estimateInJPEG.([BIII)F";
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_jpeg);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (orientation);
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, __args);
				return __rm;
			} finally {
				if (jpeg != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_jpeg, jpeg);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_jpeg);
				}
				
				GC.KeepAlive (jpeg);
			}
		}
		#pragma warning restore CA1416
	}
}
