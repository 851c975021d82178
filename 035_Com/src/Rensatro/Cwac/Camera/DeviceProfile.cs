/*
 * Binds the abstract Java class DeviceProfile so .NET code can both call into Java instances and
 * subclass it in C#. Calls from .NET go through _members: GetInstance calls the static Java
 * factory, and IsCustomRom calls the Java implementation. Calls from Java into a C# subclass go
 * the other way. Each overridable member's Register attribute names a handler-getter, which builds
 * and caches a delegate to an n_ method; that n_ method finds the managed object for the Java
 * reference and runs the C# override. Java instances with no C# subclass are represented by
 * DeviceProfileInvoker, which forwards the abstract members to Java.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Rensatro.Cwac.Camera {
	/// <summary>
	/// <para>Base class for device-specific profiles.  Basically, this implements the algorithms, and subclasses supply algorithm-specific details. </para>
	/// </summary>
	/// <java-name>com/rensatro/cwac/camera/DeviceProfile</java-name>
	[global::Android.Runtime.Register ("com/rensatro/cwac/camera/DeviceProfile", DoNotGenerateAcw=true)]
	public abstract class DeviceProfile : global::Java.Lang.Object {

		/// <summary>
		/// Keyed with typeof(DeviceProfile). DeviceProfileInvoker keeps its own table for the same
		/// Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/rensatro/cwac/camera/DeviceProfile", typeof (DeviceProfile));

		/// <summary>
		/// JNI class handle owned by _members.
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

		/// <summary>
		/// ThresholdClass and ThresholdType mark DeviceProfile as the binding boundary. A C#
		/// subclass has a different runtime type, which the base compares against when choosing
		/// between virtual and non-virtual Java calls.
		/// </summary>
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

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rensatro.cwac.camera']/class[@name='DeviceProfile']"
		[Register (".ctor", "()V", "")]
		public unsafe DeviceProfile () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor runs with IntPtr.Zero, but the handle can already be set when
			// Java created the object first and the runtime is building its managed peer. In that
			// case no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() instead of typeof(DeviceProfile) lets a C# subclass get an
			// instance of its own Java peer class rather than the abstract base.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is stored before FinishCreateInstance runs the Java constructor. Any call
			// that constructor makes back into managed code can then already find this object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Wraps an existing Java object and is used by subclasses and DeviceProfileInvoker. The
		/// transfer argument decides whether this wrapper takes ownership of javaReference.
		/// </summary>
		protected DeviceProfile (IntPtr javaReference, JniHandleOwnership transfer) : base (
		        javaReference, transfer)
		{}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getDefaultOrientation, created on first
		/// request by the handler below.
		/// </summary>
		static Delegate cb_getDefaultOrientation;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of DefaultOrientation. The runtime asks for it when
		/// registering Java native methods, and the delegate is built once and then reused.
		/// </summary>
		static Delegate GetGetDefaultOrientationHandler ()
		{
			if (cb_getDefaultOrientation == null)
				cb_getDefaultOrientation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDefaultOrientation);
			return cb_getDefaultOrientation;
		}

		/// <summary>
		/// Entry point for Java calls. native__this is borrowed from Java, hence DoNotTransfer, and
		/// the call dispatches to the C# subclass's DefaultOrientation.
		/// </summary>
		static int n_GetDefaultOrientation (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.DeviceProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DefaultOrientation;
		}
#pragma warning restore 0169

		static Delegate cb_getDefaultRecordingHint;
#pragma warning disable 0169
		static Delegate GetGetDefaultRecordingHintHandler ()
		{
			if (cb_getDefaultRecordingHint == null)
				cb_getDefaultRecordingHint = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDefaultRecordingHint);
			return cb_getDefaultRecordingHint;
		}

		static IntPtr n_GetDefaultRecordingHint (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.DeviceProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The returned hint is converted to a new JNI local reference, which the Java caller
			// receives as the method result.
			return JNIEnv.ToLocalJniHandle (__this.DefaultRecordingHint);
		}
#pragma warning restore 0169

		static Delegate cb_isCustomRom;
#pragma warning disable 0169
		static Delegate GetIsCustomRomHandler ()
		{
			if (cb_isCustomRom == null)
				cb_isCustomRom = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCustomRom);
			return cb_isCustomRom;
		}

		/// <summary>
		/// Runs the managed IsCustomRom for a call arriving from Java, so a C# override replaces
		/// the Java result.
		/// </summary>
		static bool n_IsCustomRom (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.DeviceProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCustomRom;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rensatro.cwac.camera']/class[@name='DeviceProfile']/method[@name='isCustomRom' and count(parameter)=0]"
		public virtual unsafe bool IsCustomRom {
			// Unlike the abstract members, isCustomRom has a Java implementation. That is why it
			// is virtual here and DeviceProfileInvoker does not override it.
			[Register ("isCustomRom", "()Z", "GetIsCustomRomHandler")]
			get {
				const string __id = "isCustomRom.()Z";
				try {
					// InvokeVirtualBooleanMethod compares this object's type with the threshold
					// type. For a C# subclass it calls the Java method non-virtually, so
					// base.IsCustomRom from an override does not loop back through n_IsCustomRom.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getMaxPictureHeight;
#pragma warning disable 0169
		static Delegate GetGetMaxPictureHeightHandler ()
		{
			if (cb_getMaxPictureHeight == null)
				cb_getMaxPictureHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxPictureHeight);
			return cb_getMaxPictureHeight;
		}

		/// <summary>
		/// Same bridging for getMaxPictureHeight. The int from the subclass passes to Java
		/// unchanged.
		/// </summary>
		static int n_GetMaxPictureHeight (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.DeviceProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxPictureHeight;
		}
#pragma warning restore 0169

		static Delegate cb_getMinPictureHeight;
#pragma warning disable 0169
		static Delegate GetGetMinPictureHeightHandler ()
		{
			if (cb_getMinPictureHeight == null)
				cb_getMinPictureHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMinPictureHeight);
			return cb_getMinPictureHeight;
		}

		static int n_GetMinPictureHeight (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.DeviceProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinPictureHeight;
		}
#pragma warning restore 0169

		static Delegate cb_getPictureDelay;
#pragma warning disable 0169
		static Delegate GetGetPictureDelayHandler ()
		{
			if (cb_getPictureDelay == null)
				cb_getPictureDelay = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPictureDelay);
			return cb_getPictureDelay;
		}

		/// <summary>
		/// PictureDelay is returned to Java as the raw int from the subclass. No unit or range is
		/// applied here.
		/// </summary>
		static int n_GetPictureDelay (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.DeviceProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PictureDelay;
		}
#pragma warning restore 0169

		static Delegate cb_doesZoomActuallyWork_Z;
#pragma warning disable 0169
		static Delegate GetDoesZoomActuallyWork_ZHandler ()
		{
			if (cb_doesZoomActuallyWork_Z == null)
				cb_doesZoomActuallyWork_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_Z) n_DoesZoomActuallyWork_Z);
			return cb_doesZoomActuallyWork_Z;
		}

		/// <summary>
		/// p0 arrives already converted from a JNI boolean to bool and goes straight to the
		/// subclass's DoesZoomActuallyWork.
		/// </summary>
		static bool n_DoesZoomActuallyWork_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.DeviceProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DoesZoomActuallyWork (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rensatro.cwac.camera']/class[@name='DeviceProfile']/method[@name='doesZoomActuallyWork' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("doesZoomActuallyWork", "(Z)Z", "GetDoesZoomActuallyWork_ZHandler")]
		public abstract bool DoesZoomActuallyWork (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rensatro.cwac.camera']/class[@name='DeviceProfile']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getInstance", "(Landroid/content/Context;)Lcom/rensatro/cwac/camera/DeviceProfile;", "")]
		public static unsafe global::Com.Rensatro.Cwac.Camera.DeviceProfile GetInstance (global::Android.Content.Context ctxt)
		{
			const string __id = "getInstance.(Landroid/content/Context;)Lcom/rensatro/cwac/camera/DeviceProfile;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null ctxt is sent as a Java null reference (IntPtr.Zero). Otherwise its
				// existing handle is passed without creating a new reference.
				__args [0] = new JniArgumentValue ((ctxt == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ctxt).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Because DeviceProfile is abstract, a returned Java object with no C# subclass is
				// wrapped as DeviceProfileInvoker.
				return global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.DeviceProfile> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps ctxt reachable until the JNI call returns, so its Java reference is not
				// released while the raw handle is in use.
				global::System.GC.KeepAlive (ctxt);
			}
		}

		static Delegate cb_portraitFFCFlipped;
#pragma warning disable 0169
		static Delegate GetPortraitFFCFlippedHandler ()
		{
			if (cb_portraitFFCFlipped == null)
				cb_portraitFFCFlipped = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_PortraitFFCFlipped);
			return cb_portraitFFCFlipped;
		}

		/// <summary>
		/// Java-side calls to portraitFFCFlipped land here and run the C# override.
		/// </summary>
		static bool n_PortraitFFCFlipped (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.DeviceProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PortraitFFCFlipped ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rensatro.cwac.camera']/class[@name='DeviceProfile']/method[@name='portraitFFCFlipped' and count(parameter)=0]"
		[Register ("portraitFFCFlipped", "()Z", "GetPortraitFFCFlippedHandler")]
		public abstract bool PortraitFFCFlipped ();

		static Delegate cb_useDeviceOrientation;
#pragma warning disable 0169
		static Delegate GetUseDeviceOrientationHandler ()
		{
			if (cb_useDeviceOrientation == null)
				cb_useDeviceOrientation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_UseDeviceOrientation);
			return cb_useDeviceOrientation;
		}

		/// <summary>
		/// Same bridging for useDeviceOrientation. It takes no arguments and returns the override's
		/// bool.
		/// </summary>
		static bool n_UseDeviceOrientation (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.DeviceProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UseDeviceOrientation ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rensatro.cwac.camera']/class[@name='DeviceProfile']/method[@name='useDeviceOrientation' and count(parameter)=0]"
		[Register ("useDeviceOrientation", "()Z", "GetUseDeviceOrientationHandler")]
		public abstract bool UseDeviceOrientation ();

		static Delegate cb_useTextureView;
#pragma warning disable 0169
		static Delegate GetUseTextureViewHandler ()
		{
			if (cb_useTextureView == null)
				cb_useTextureView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_UseTextureView);
			return cb_useTextureView;
		}

		/// <summary>
		/// Bridges useTextureView the same way. The Java reference is resolved to its managed
		/// object again on every call.
		/// </summary>
		static bool n_UseTextureView (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.DeviceProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UseTextureView ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rensatro.cwac.camera']/class[@name='DeviceProfile']/method[@name='useTextureView' and count(parameter)=0]"
		[Register ("useTextureView", "()Z", "GetUseTextureViewHandler")]
		public abstract bool UseTextureView ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rensatro.cwac.camera']/class[@name='DeviceProfile']/method[@name='getDefaultOrientation' and count(parameter)=0]"
		public abstract int DefaultOrientation {
			// Abstract: a C# subclass supplies the value, and Java reads it through
			// GetGetDefaultOrientationHandler.
			[Register ("getDefaultOrientation", "()I", "GetGetDefaultOrientationHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rensatro.cwac.camera']/class[@name='DeviceProfile']/method[@name='getDefaultRecordingHint' and count(parameter)=0]"
		public abstract global::Com.Rensatro.Cwac.Camera.CameraHostRecordingHint DefaultRecordingHint {
			// Must return a CameraHostRecordingHint wrapper. n_GetDefaultRecordingHint hands it to
			// Java as a local reference.
			[Register ("getDefaultRecordingHint", "()Lcom/rensatro/cwac/camera/CameraHost$RecordingHint;", "GetGetDefaultRecordingHintHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rensatro.cwac.camera']/class[@name='DeviceProfile']/method[@name='getMaxPictureHeight' and count(parameter)=0]"
		public abstract int MaxPictureHeight {
			[Register ("getMaxPictureHeight", "()I", "GetGetMaxPictureHeightHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rensatro.cwac.camera']/class[@name='DeviceProfile']/method[@name='getMinPictureHeight' and count(parameter)=0]"
		public abstract int MinPictureHeight {
			// MinPictureHeight and MaxPictureHeight are plain ints. This class does not compare
			// them with each other.
			[Register ("getMinPictureHeight", "()I", "GetGetMinPictureHeightHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rensatro.cwac.camera']/class[@name='DeviceProfile']/method[@name='getPictureDelay' and count(parameter)=0]"
		public abstract int PictureDelay {
			// Returned to Java unchanged through n_GetPictureDelay.
			[Register ("getPictureDelay", "()I", "GetGetPictureDelayHandler")]
			get;
		}
	}
}
