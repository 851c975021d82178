/*
 * Exposes a Java camera device profile object to C# as a managed peer, forwarding each getter and
 * method across JNI to the Java implementation. Each member pairs a managed override, which calls
 * the Java method by name and signature through the shared _members table, with a static n_
 * callback that Java invokes when the member is called on an object that has a managed peer. The
 * Get…Handler method named in each Register attribute builds that callback's delegate once and
 * caches it. A Java object must be attached, either created by the public constructor or adopted
 * by the protected one, before any member is used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Rensatro.Cwac.Camera
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.rensatro.cwac.camera']/class[@name='SimpleDeviceProfile']"
	[global::Android.Runtime.Register ("com/rensatro/cwac/camera/SimpleDeviceProfile", DoNotGenerateAcw=true)]
	public class SimpleDeviceProfile : global::Com.Rensatro.Cwac.Camera.DeviceProfile
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rensatro.cwac.camera']/class[@name='SimpleDeviceProfile']/method[@name='getDefaultOrientation' and count(parameter)=0]"
		public override unsafe int DefaultOrientation {
			[Register ("getDefaultOrientation", "()I", "GetGetDefaultOrientationHandler")]
			get {
				const string __id = "getDefaultOrientation.()I";
				// InvokeVirtualInt32Method compares this object's runtime type with the declaring
				// type: for a plain SimpleDeviceProfile it dispatches virtually in Java, and for a
				// managed subclass it calls the Java implementation nonvirtually, so an override
				// that calls base does not loop back through n_GetDefaultOrientation into itself.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rensatro.cwac.camera']/class[@name='SimpleDeviceProfile']/method[@name='getDefaultRecordingHint' and count(parameter)=0]"
		public override unsafe global::Com.Rensatro.Cwac.Camera.CameraHostRecordingHint DefaultRecordingHint {
			[Register ("getDefaultRecordingHint", "()Lcom/rensatro/cwac/camera/CameraHost$RecordingHint;", "GetGetDefaultRecordingHintHandler")]
			get {
				const string __id = "getDefaultRecordingHint.()Lcom/rensatro/cwac/camera/CameraHost$RecordingHint;";
				// The Java call returns a local reference, and TransferLocalRef hands it to
				// GetObject, which produces the managed CameraHostRecordingHint wrapper and
				// releases that reference, so the caller holds no raw JNI handle.
				return Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.CameraHostRecordingHint> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rensatro.cwac.camera']/class[@name='SimpleDeviceProfile']/method[@name='getMaxPictureHeight' and count(parameter)=0]"
		public override unsafe int MaxPictureHeight {
			[Register ("getMaxPictureHeight", "()I", "GetGetMaxPictureHeightHandler")]
			get {
				const string __id = "getMaxPictureHeight.()I";
				// Same dispatch as DefaultOrientation; the value is whatever the Java profile
				// reports, with no range check on the managed side.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rensatro.cwac.camera']/class[@name='SimpleDeviceProfile']/method[@name='getMinPictureHeight' and count(parameter)=0]"
		public override unsafe int MinPictureHeight {
			[Register ("getMinPictureHeight", "()I", "GetGetMinPictureHeightHandler")]
			get {
				const string __id = "getMinPictureHeight.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rensatro.cwac.camera']/class[@name='SimpleDeviceProfile']/method[@name='getPictureDelay' and count(parameter)=0]"
		public override unsafe int PictureDelay {
			[Register ("getPictureDelay", "()I", "GetGetPictureDelayHandler")]
			get {
				const string __id = "getPictureDelay.()I";
				// The null argument pointer matches ()I, which takes no parameters.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Single per-type table of JNI class and method lookups shared by every member; each __id
		/// string must match the Java method name plus signature exactly, or the call cannot be
		/// resolved.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/rensatro/cwac/camera/SimpleDeviceProfile", typeof (SimpleDeviceProfile));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Both threshold members report this class's Java class handle and managed type, taken
			// from _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Exposes the same Java class handle to other binding code in this assembly.
		/// </summary>
		internal static IntPtr class_ref { get { return _members.JniPeerType.PeerReference.Handle; } }

		/// <summary>
		/// Wraps an existing Java object; transfer states whether this wrapper takes over the given
		/// JNI reference or leaves it with the caller.
		/// </summary>
		protected SimpleDeviceProfile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rensatro.cwac.camera']/class[@name='SimpleDeviceProfile']/constructor[@name='SimpleDeviceProfile' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SimpleDeviceProfile () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle at this point means a Java object is already attached to this
			// wrapper, so a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() rather than typeof(SimpleDeviceProfile) lets a managed subclass
				// allocate an instance of its own Java counterpart class, so that Java calls reach
				// the subclass overrides.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The new object's reference is attached to this wrapper before the Java
				// constructor runs, so FinishCreateInstance has a target.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor ()V on the object allocated by
				// StartCreateInstance; the allocate, attach and construct steps must stay in this
				// order.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for n_GetDefaultOrientation: it is built on the first request and
		/// the same instance is returned afterwards.
		/// </summary>
		static Delegate cb_getDefaultOrientation;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by the name given in the DefaultOrientation Register attribute rather than
		/// called directly; JNINativeWrapper.CreateDelegate wraps the callback so that a managed
		/// exception does not cross the native boundary unhandled.
		/// </summary>
		static Delegate GetGetDefaultOrientationHandler ()
		{
			if (cb_getDefaultOrientation == null)
				cb_getDefaultOrientation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDefaultOrientation);
			return cb_getDefaultOrientation;
		}

		static int n_GetDefaultOrientation (IntPtr jnienv, IntPtr native__this)
		{
			// Java calls this for getDefaultOrientation on an object with a managed peer;
			// DoNotTransfer leaves the borrowed this reference with the JNI frame, and the
			// property call below is virtual, so it reaches any subclass override.
			global::Com.Rensatro.Cwac.Camera.SimpleDeviceProfile __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleDeviceProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DefaultOrientation;
		}
#pragma warning restore 0169

		static Delegate cb_getDefaultRecordingHint;
#pragma warning disable 0169
		static Delegate GetGetDefaultRecordingHintHandler ()
		{
			if (cb_getDefaultRecordingHint == null)
				cb_getDefaultRecordingHint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDefaultRecordingHint);
			return cb_getDefaultRecordingHint;
		}

		static IntPtr n_GetDefaultRecordingHint (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rensatro.Cwac.Camera.SimpleDeviceProfile __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleDeviceProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a new local reference to the hint's Java object as the
			// return value.
			return JNIEnv.ToLocalJniHandle (__this.DefaultRecordingHint);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same one-time caching as cb_getDefaultOrientation, here for the int-returning
		/// MaxPictureHeight callback.
		/// </summary>
		static Delegate cb_getMaxPictureHeight;
#pragma warning disable 0169
		static Delegate GetGetMaxPictureHeightHandler ()
		{
			if (cb_getMaxPictureHeight == null)
				cb_getMaxPictureHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxPictureHeight);
			return cb_getMaxPictureHeight;
		}

		static int n_GetMaxPictureHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rensatro.Cwac.Camera.SimpleDeviceProfile __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleDeviceProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxPictureHeight;
		}
#pragma warning restore 0169

		static Delegate cb_getMinPictureHeight;
#pragma warning disable 0169
		static Delegate GetGetMinPictureHeightHandler ()
		{
			if (cb_getMinPictureHeight == null)
				cb_getMinPictureHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMinPictureHeight);
			return cb_getMinPictureHeight;
		}

		static int n_GetMinPictureHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rensatro.Cwac.Camera.SimpleDeviceProfile __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleDeviceProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinPictureHeight;
		}
#pragma warning restore 0169

		static Delegate cb_getPictureDelay;
#pragma warning disable 0169
		static Delegate GetGetPictureDelayHandler ()
		{
			if (cb_getPictureDelay == null)
				cb_getPictureDelay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPictureDelay);
			return cb_getPictureDelay;
		}

		static int n_GetPictureDelay (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rensatro.Cwac.Camera.SimpleDeviceProfile __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleDeviceProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PictureDelay;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rensatro.cwac.camera']/class[@name='SimpleDeviceProfile']/method[@name='doesZoomActuallyWork' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("doesZoomActuallyWork", "(Z)Z", "GetDoesZoomActuallyWork_ZHandler")]
		public override unsafe bool DoesZoomActuallyWork (bool isFFC)
		{
			const string __id = "doesZoomActuallyWork.(Z)Z";
				// The stack buffer holds the single argument for the length of the call; isFFC is
				// marshalled as a JNI boolean, matching the Z parameter in (Z)Z.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (isFFC);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
		}

		static Delegate cb_doesZoomActuallyWork_Z;
#pragma warning disable 0169
		static Delegate GetDoesZoomActuallyWork_ZHandler ()
		{
			if (cb_doesZoomActuallyWork_Z == null)
				cb_doesZoomActuallyWork_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool>) n_DoesZoomActuallyWork_Z);
			return cb_doesZoomActuallyWork_Z;
		}

		static bool n_DoesZoomActuallyWork_Z (IntPtr jnienv, IntPtr native__this, bool isFFC)
		{
			global::Com.Rensatro.Cwac.Camera.SimpleDeviceProfile __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleDeviceProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The jboolean from Java arrives already converted to bool and is forwarded unchanged
			// to the virtual DoesZoomActuallyWork.
			return __this.DoesZoomActuallyWork (isFFC);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rensatro.cwac.camera']/class[@name='SimpleDeviceProfile']/method[@name='portraitFFCFlipped' and count(parameter)=0]"
		[Register ("portraitFFCFlipped", "()Z", "GetPortraitFFCFlippedHandler")]
		public override unsafe bool PortraitFFCFlipped ()
		{
			const string __id = "portraitFFCFlipped.()Z";
				// A null argument pointer suits ()Z, which takes no parameters; the boolean result
				// is returned as Java produced it.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
		}

		static Delegate cb_portraitFFCFlipped;
#pragma warning disable 0169
		static Delegate GetPortraitFFCFlippedHandler ()
		{
			if (cb_portraitFFCFlipped == null)
				cb_portraitFFCFlipped = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_PortraitFFCFlipped);
			return cb_portraitFFCFlipped;
		}

		static bool n_PortraitFFCFlipped (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rensatro.Cwac.Camera.SimpleDeviceProfile __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleDeviceProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reaches a managed override of PortraitFFCFlipped when Java calls portraitFFCFlipped
			// on a subclass instance.
			return __this.PortraitFFCFlipped ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rensatro.cwac.camera']/class[@name='SimpleDeviceProfile']/method[@name='useDeviceOrientation' and count(parameter)=0]"
		[Register ("useDeviceOrientation", "()Z", "GetUseDeviceOrientationHandler")]
		public override unsafe bool UseDeviceOrientation ()
		{
			const string __id = "useDeviceOrientation.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
		}

		static Delegate cb_useDeviceOrientation;
#pragma warning disable 0169
		static Delegate GetUseDeviceOrientationHandler ()
		{
			if (cb_useDeviceOrientation == null)
				cb_useDeviceOrientation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_UseDeviceOrientation);
			return cb_useDeviceOrientation;
		}

		static bool n_UseDeviceOrientation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rensatro.Cwac.Camera.SimpleDeviceProfile __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleDeviceProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UseDeviceOrientation ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rensatro.cwac.camera']/class[@name='SimpleDeviceProfile']/method[@name='useTextureView' and count(parameter)=0]"
		[Register ("useTextureView", "()Z", "GetUseTextureViewHandler")]
		public override unsafe bool UseTextureView ()
		{
			const string __id = "useTextureView.()Z";
				// Same dispatch rule as the getters: nonvirtual for managed subclasses, virtual
				// otherwise.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
		}

		static Delegate cb_useTextureView;
#pragma warning disable 0169
		static Delegate GetUseTextureViewHandler ()
		{
			if (cb_useTextureView == null)
				cb_useTextureView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_UseTextureView);
			return cb_useTextureView;
		}

		static bool n_UseTextureView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rensatro.Cwac.Camera.SimpleDeviceProfile __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleDeviceProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Delegate cached in cb_useTextureView forwards Java's useTextureView call to the
			// managed method, so a subclass override takes effect in Java too.
			return __this.UseTextureView ();
		}
#pragma warning restore 0169
	}
}
