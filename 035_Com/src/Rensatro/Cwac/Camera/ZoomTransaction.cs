/*
 * Wraps a Java zoom transaction object so that C# can configure and run it, and lets the same
 * object be passed wherever a camera zoom-change listener is expected. Every method calls the Java
 * interface method by name and signature through the shared _members table, using abstract
 * dispatch, so the Java class implementing the interface does the work. OnChange and OnComplete
 * return a ZoomTransaction wrapper for the object Java hands back, which allows the calls to be
 * chained. The only constructor is internal and takes an existing Java reference, so instances are
 * made within this assembly by wrapping Java objects.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Rensatro.Cwac.Camera
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.rensatro.cwac.camera']/interface[@name='ZoomTransaction']"
	[global::Android.Runtime.Register ("com/rensatro/cwac/camera/ZoomTransaction", DoNotGenerateAcw=true)]
	public sealed class ZoomTransaction : global::Java.Lang.Object, global::Android.Hardware.Camera.IOnZoomChangeListener {
		/// <summary>
		/// Exposes the Java interface's class handle to other binding code in this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Per-type JNI lookup table; the __id strings below must match the Java method names and
		/// signatures exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/rensatro/cwac/camera/ZoomTransaction", typeof (ZoomTransaction));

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
		/// Takes an existing Java reference; transfer decides whether the wrapper assumes ownership
		/// of it.
		/// </summary>
		internal ZoomTransaction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rensatro.cwac.camera']/interface[@name='ZoomTransaction']/method[@name='cancel' and count(parameter)=0]"
		[Register ("cancel", "()V", "")]
		public unsafe void Cancel ()
		{
			// The empty third Register argument means no handler is registered, so Java has no
			// managed callback to invoke for this method.
			const string __id = "cancel.()V";
			// InvokeAbstractVoidMethod dispatches virtually, so whichever Java class implements
			// the interface handles cancel.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rensatro.cwac.camera']/interface[@name='ZoomTransaction']/method[@name='go' and count(parameter)=0]"
		[Register ("go", "()V", "")]
		public unsafe void Go ()
		{
			const string __id = "go.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rensatro.cwac.camera']/interface[@name='ZoomTransaction']/method[@name='onChange' and count(parameter)=1 and parameter[1][@type='android.hardware.Camera.OnZoomChangeListener']]"
		[Register ("onChange", "(Landroid/hardware/Camera$OnZoomChangeListener;)Lcom/rensatro/cwac/camera/ZoomTransaction;", "")]
		public unsafe global::Com.Rensatro.Cwac.Camera.ZoomTransaction OnChange (global::Android.Hardware.Camera.IOnZoomChangeListener onChange)
		{
			const string __id = "onChange.(Landroid/hardware/Camera$OnZoomChangeListener;)Lcom/rensatro/cwac/camera/ZoomTransaction;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is passed to Java as a null reference; any other value is cast
				// to Java.Lang.Object, so it must be a Java-backed peer or the cast throws.
				__args [0] = new JniArgumentValue ((onChange == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onChange).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The returned local reference is transferred to GetObject, which yields the
				// managed wrapper and releases that reference.
				return global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.ZoomTransaction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive holds the listener's managed wrapper until the Java call returns, so
				// its JNI handle cannot be released by finalization while Java still uses it.
				GC.KeepAlive (onChange);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rensatro.cwac.camera']/interface[@name='ZoomTransaction']/method[@name='onComplete' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']]"
		[Register ("onComplete", "(Ljava/lang/Runnable;)Lcom/rensatro/cwac/camera/ZoomTransaction;", "")]
		public unsafe global::Com.Rensatro.Cwac.Camera.ZoomTransaction OnComplete (global::Java.Lang.IRunnable onComplete)
		{
			const string __id = "onComplete.(Ljava/lang/Runnable;)Lcom/rensatro/cwac/camera/ZoomTransaction;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((onComplete == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onComplete).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.ZoomTransaction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Same lifetime guard as in OnChange, applied to the Runnable.
				GC.KeepAlive (onComplete);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rensatro.cwac.camera']/interface[@name='ZoomTransaction']/method[@name='onZoomChange' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='android.hardware.Camera']]"
		[Register ("onZoomChange", "(IZLandroid/hardware/Camera;)V", "")]
		public unsafe void OnZoomChange (int zoomValue, bool stopped, global::Android.Hardware.Camera camera)
		{
			const string __id = "onZoomChange.(IZLandroid/hardware/Camera;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Arguments are stored in Java parameter order, int then boolean then Camera,
				// matching (IZLandroid/hardware/Camera;)V.
				__args [0] = new JniArgumentValue (zoomValue);
				__args [1] = new JniArgumentValue (stopped);
				__args [2] = new JniArgumentValue ((camera == null) ? IntPtr.Zero : ((global::Java.Lang.Object) camera).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Only camera needs keeping alive; zoomValue and stopped are copied by value into
				// the argument block.
				GC.KeepAlive (camera);
			}
		}
	}
}
