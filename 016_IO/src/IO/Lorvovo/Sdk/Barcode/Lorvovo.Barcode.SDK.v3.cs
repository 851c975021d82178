/*
 * Exposes a Java barcode detector object to C# through JNI, so managed code can create one,
 * configure it and ask it to decode frames. Each wrapper instance holds a handle to its Java
 * object, and all instances share one static `_members` table that finds Java methods by a
 * name-plus-signature key and invokes them. The frame methods copy managed byte arrays into new
 * Java arrays and pass them with the frame size and orientation. They wrap the returned Java
 * result object as a managed `BarcodeScanningResult`, then copy the arrays back and free the local
 * references. The settings methods (scan toggle, frame saving, format filter, sensitivity) forward
 * one value each and return nothing; the order of these calls against the frame calls is up to the
 * Java side. The nested `WhenMappings` type wraps a Java nested class only when given an existing
 * reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Barcode {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/class[@name='DefaultLorvovoBarcodeDetector']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/barcode/DefaultLorvovoBarcodeDetector", DoNotGenerateAcw=true)]
	public sealed class DefaultLorvovoBarcodeDetector : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetector {
		/// <summary>
		/// Handle of the Java class object, read from the shared `_members` table, for code in this
		/// assembly that needs the class rather than an instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared `_members` makes the base `Java.Lang.Object` use this class's JNI
		/// type and method lookups instead of those of `java.lang.Object`.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Handle of the Java class this wrapper represents, taken from the same `_members` table,
		/// which the base class uses in place of the `java.lang.Object` class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type tied to `_members`, paired with `ThresholdClass` so the base class knows
		/// which managed type matches the Java class above.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// One static lookup table per wrapper type, keyed by the JNI class name and the managed
		/// type. Every instance method here passes a "name.signature" string to it to find the Java
		/// method. Changing the class name string breaks every call in this class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Type", "Java.Interop.ManagedPeerTypeAttribute", Justification = "Need to override JniPeerMembers without necessarily +" +
	"overriding every inherited virtual / abstract method.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "Even if there are not 'this' references, need to override JniPeerMembe" +
	"rs without necessarily overriding every inherited virtual / abstract method.")]
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/barcode/DefaultLorvovoBarcodeDetector", typeof (global::IO.Lorvovo.Sdk.Barcode.DefaultLorvovoBarcodeDetector));

		/// <summary>
		/// Used when a Java reference already exists, for example when `GetObject` wraps a returned
		/// object. `transfer` decides whether this wrapper takes over the given reference or leaves
		/// it to the caller.
		/// </summary>
		internal DefaultLorvovoBarcodeDetector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/class[@name='DefaultLorvovoBarcodeDetector']/constructor[@name='DefaultLorvovoBarcodeDetector' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DefaultLorvovoBarcodeDetector ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached when the base constructor returns, the Java object
			// exists, and creating a second one would orphan it, so the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java no-argument constructor; it must match a constructor that
			// exists on the Java class or creation fails.
			const string __id = "()V";
				// Allocates the Java object for the runtime type of `this`, so a subclass of this
				// wrapper type would be matched to its own Java class. No constructor arguments
				// are passed, so the arguments pointer is null.
				JniObjectReference native__p0 = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// Attaches the new reference before the Java constructor runs. `TransferLocalRef`
				// lets the wrapper take over the local reference, so no separate delete is needed
				// here.
				SetHandle (native__p0.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object allocated above. It must come after
				// `SetHandle`, because it works on the instance that now owns the handle.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/class[@name='DefaultLorvovoBarcodeDetector']/method[@name='decodeWithState' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("decodeWithState", "([BIII)Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult DecodeWithState (byte[] nv21, int width, int height, int frameOrientation)
		{
			// Key for `_members`: the Java method name, a dot, then its JNI signature, meaning a
			// byte array and three ints returning the result entity. A wrong key fails at lookup
			// time.
			const string __id = "decodeWithState.([BIII)Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;";
			// Copies the managed bytes into a new Java byte array held as a local reference. This
			// doubles memory for the frame during the call, and nothing here checks the length
			// against `width` and `height`.
			IntPtr native_nv211 = JNIEnv.NewArray (nv21);
			try {
				// Arguments go in a stack buffer whose slot order must follow the signature: the
				// array, then width, height and orientation.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_nv211);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (frameOrientation);
				// Calls through the Java object's virtual dispatch and returns a local reference
				// to the Java result object.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wraps the result, taking ownership of its local reference; a zero handle yields
				// a null result instead of a wrapper.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the Java call throws. Copying the Java array back lets any change
				// the Java side made to the frame bytes show up in the caller's array, and then
				// the local reference is freed. With a null input no array was passed, so there is
				// nothing to copy or free.
				if (nv21 != null) {
					JNIEnv.CopyArray (native_nv211, nv21);
					JNIEnv.DeleteLocalRef (native_nv211);
				}
				// Keeps the managed array reachable until the copy-back has finished.
				global::System.GC.KeepAlive (nv21);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/class[@name='DefaultLorvovoBarcodeDetector']/method[@name='decodeWithState' and count(parameter)=5 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='android.graphics.Rect']]"
		[global::Android.Runtime.Register ("decodeWithState", "([BIIILandroid/graphics/Rect;)Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult DecodeWithState (byte[] nv21, int width, int height, int frameOrientation, global::Android.Graphics.Rect? finderRect)
		{
			// Same Java method name as the four-argument overload; only the signature differs,
			// with an `android.graphics.Rect` added last, so the key picks the overload.
			const string __id = "decodeWithState.([BIIILandroid/graphics/Rect;)Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;";
			IntPtr native_nv211 = JNIEnv.NewArray (nv21);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_nv211);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (frameOrientation);
				// A null `finderRect` is passed to Java as null; otherwise the handle of the
				// existing Java rectangle is passed, with no copy.
				__args [4] = new JniArgumentValue (finderRect == null ? IntPtr.Zero : ((global::Java.Lang.Object) finderRect).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (nv21 != null) {
					JNIEnv.CopyArray (native_nv211, nv21);
					JNIEnv.DeleteLocalRef (native_nv211);
				}
				global::System.GC.KeepAlive (nv21);
				// Keeps the rectangle wrapper alive so its handle stays valid until the Java call
				// has returned.
				global::System.GC.KeepAlive (finderRect);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/class[@name='DefaultLorvovoBarcodeDetector']/method[@name='detectFromBitmap' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("detectFromBitmap", "(Landroid/graphics/Bitmap;I)Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult DetectFromBitmap (global::Android.Graphics.Bitmap? bitmap, int frameOrientation)
		{
			// Takes a Java bitmap plus orientation, so no width or height is passed here; any size
			// has to come from the bitmap itself.
			const string __id = "detectFromBitmap.(Landroid/graphics/Bitmap;I)Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The bitmap goes to Java as its existing handle and is never copied or freed
				// here; null becomes a Java null.
				__args [0] = new JniArgumentValue (bitmap == null ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				__args [1] = new JniArgumentValue (frameOrientation);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the bitmap wrapper needs keeping alive, because no local reference was
				// created in this method.
				global::System.GC.KeepAlive (bitmap);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/class[@name='DefaultLorvovoBarcodeDetector']/method[@name='detectFromJpeg' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("detectFromJpeg", "([BIII)Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult DetectFromJpeg (byte[] jpeg, int width, int height, int frameOrientation)
		{
			// Same argument layout as the NV21 methods, but under the `detectFromJpeg` name, so
			// the bytes are handed to a different Java method.
			const string __id = "detectFromJpeg.([BIII)Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;";
			// Copies the JPEG bytes into a new Java array. The finally block copies the array back
			// into `jpeg` and deletes the local reference, as in the NV21 methods.
			IntPtr native_jpeg1 = JNIEnv.NewArray (jpeg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_jpeg1);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (frameOrientation);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (jpeg != null) {
					JNIEnv.CopyArray (native_jpeg1, jpeg);
					JNIEnv.DeleteLocalRef (native_jpeg1);
				}
				global::System.GC.KeepAlive (jpeg);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/class[@name='DefaultLorvovoBarcodeDetector']/method[@name='detectFromNv21' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("detectFromNv21", "([BIII)Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult DetectFromNv21 (byte[] nv21, int width, int height, int frameOrientation)
		{
			// Same signature string as the four-argument `DecodeWithState`, but a different Java
			// method name, so the two calls reach separate Java methods with the same arguments.
			const string __id = "detectFromNv21.([BIII)Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;";
			// The frame copy is paid on every call, so passing large frames at a high rate
			// allocates one Java array per frame.
			IntPtr native_nv211 = JNIEnv.NewArray (nv21);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_nv211);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (frameOrientation);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (nv21 != null) {
					JNIEnv.CopyArray (native_nv211, nv21);
					JNIEnv.DeleteLocalRef (native_nv211);
				}
				global::System.GC.KeepAlive (nv21);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/class[@name='DefaultLorvovoBarcodeDetector']/method[@name='detectFromNv21' and count(parameter)=5 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='android.graphics.Rect']]"
		[global::Android.Runtime.Register ("detectFromNv21", "([BIIILandroid/graphics/Rect;)Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult DetectFromNv21 (byte[] nv21, int width, int height, int frameOrientation, global::Android.Graphics.Rect? finderRect)
		{
			// Five-argument form that adds the finder rectangle after the frame arguments, like
			// the `DecodeWithState` overload.
			const string __id = "detectFromNv21.([BIIILandroid/graphics/Rect;)Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;";
			IntPtr native_nv211 = JNIEnv.NewArray (nv21);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_nv211);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (frameOrientation);
				// A null rectangle becomes a Java null, as in `DecodeWithState`.
				__args [4] = new JniArgumentValue (finderRect == null ? IntPtr.Zero : ((global::Java.Lang.Object) finderRect).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (nv21 != null) {
					JNIEnv.CopyArray (native_nv211, nv21);
					JNIEnv.DeleteLocalRef (native_nv211);
				}
				global::System.GC.KeepAlive (nv21);
				// Both the frame array and the rectangle are kept alive until the copy-back and
				// reference cleanup are done.
				global::System.GC.KeepAlive (finderRect);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/class[@name='DefaultLorvovoBarcodeDetector']/method[@name='detectFromRgba' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("detectFromRgba", "([BIII)Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult DetectFromRgba (byte[] img, int width, int height, int frameOrientation)
		{
			// Key for the RGBA entry point. It uses the same argument layout as the NV21 methods,
			// so the buffer is passed with its width and height, and nothing here checks that the
			// two agree.
			const string __id = "detectFromRgba.([BIII)Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;";
			// The RGBA buffer is copied into a new Java array and copied back in the finally block
			// like the other frame buffers.
			IntPtr native_img1 = JNIEnv.NewArray (img);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_img1);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (frameOrientation);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (img != null) {
					JNIEnv.CopyArray (native_img1, img);
					JNIEnv.DeleteLocalRef (native_img1);
				}
				global::System.GC.KeepAlive (img);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/class[@name='DefaultLorvovoBarcodeDetector']/method[@name='enableBarcodeScan' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("enableBarcodeScan", "(Z)V", "")]
		public unsafe void EnableBarcodeScan (bool barcodeScanEnabled)
		{
			// `Z` in the signature is the JNI boolean, and `V` marks a void return, so only errors
			// thrown by Java come back to the caller.
			const string __id = "enableBarcodeScan.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (barcodeScanEnabled);
			// Void call through virtual dispatch; any effect of the flag lives in the Java
			// object's state.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/class[@name='DefaultLorvovoBarcodeDetector']/method[@name='saveCameraPreviewFrame' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("saveCameraPreviewFrame", "(Z)V", "")]
		public unsafe void SaveCameraPreviewFrame (bool saveCameraPreviewFrame)
		{
			// Forwards one boolean the same way `EnableBarcodeScan` does. Nothing is returned, so
			// the caller gets no feedback on whether frames are being saved.
			const string __id = "saveCameraPreviewFrame.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (saveCameraPreviewFrame);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/class[@name='DefaultLorvovoBarcodeDetector']/method[@name='setBarcodeFormatsFilter' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;io.lorvovo.sdk.barcode.entity.BarcodeFormat&gt;']]"
		[global::Android.Runtime.Register ("setBarcodeFormatsFilter", "(Ljava/util/List;)V", "")]
		public unsafe void SetBarcodeFormatsFilter (global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeFormat>? barcodeFormats)
		{
			// The Java method takes `java.util.List`, so the element type in the signature is
			// erased and only the managed parameter states the element type.
			const string __id = "setBarcodeFormatsFilter.(Ljava/util/List;)V";
			// Builds a Java list local reference from the managed list; it is handed to Java and
			// deleted afterwards.
			IntPtr native_barcodeFormats = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeFormat>.ToLocalJniHandle (barcodeFormats);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_barcodeFormats);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Frees the list reference whether or not the Java call threw. The managed list is
				// never changed by this call.
				JNIEnv.DeleteLocalRef (native_barcodeFormats);
				global::System.GC.KeepAlive (barcodeFormats);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/class[@name='DefaultLorvovoBarcodeDetector']/method[@name='setupHighSensitivityMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setupHighSensitivityMode", "(Z)V", "")]
		public unsafe void SetupHighSensitivityMode (bool highSensitivityModeEnabled)
		{
			// A third boolean setting forwarded unchanged to the Java object; its effect on later
			// frame calls depends on the Java side.
			const string __id = "setupHighSensitivityMode.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (highSensitivityModeEnabled);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/class[@name='DefaultLorvovoBarcodeDetector$WhenMappings']"
		[global::Android.Runtime.Register ("io/lorvovo/sdk/barcode/DefaultLorvovoBarcodeDetector$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {
			/// <summary>
			/// Handle of the Java nested class, read from the nested type's own `_members`, not the
			/// outer table.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the base class the nested type's lookup table, so any lookup resolves against
			/// the nested Java class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class handle for the nested wrapper, the same value `class_ref` returns.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type paired with the nested wrapper's Java class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Separate static lookup table for the nested class, named with a `$` the way JNI
			/// names nested classes. It is not shared with the outer wrapper.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Type", "Java.Interop.ManagedPeerTypeAttribute", Justification = "Need to override JniPeerMembers without necessarily +" +
		"overriding every inherited virtual / abstract method.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "Even if there are not 'this' references, need to override JniPeerMembe" +
		"rs without necessarily overriding every inherited virtual / abstract method.")]
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/barcode/DefaultLorvovoBarcodeDetector$WhenMappings", typeof (global::IO.Lorvovo.Sdk.Barcode.DefaultLorvovoBarcodeDetector.WhenMappings));

			/// <summary>
			/// The only constructor, and it is internal, so user code cannot create this type;
			/// instances come only from wrapping an existing Java reference.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
