/*
 * Represents Java DeviceProfile objects that have no C# subclass, such as those
 * DeviceProfile.GetInstance returns. It uses its own _members table for the same Java class. It
 * overrides each abstract member by invoking the Java method on the wrapped object through an
 * InvokeAbstract call, then converting the result back to a .NET value. IsCustomRom is not
 * overridden, so the inherited DeviceProfile getter serves it.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Rensatro.Cwac.Camera
{
	/// <java-name>com/rensatro/cwac/camera/DeviceProfile</java-name>
	[global::Android.Runtime.Register ("com/rensatro/cwac/camera/DeviceProfile", DoNotGenerateAcw=true)]
	internal class DeviceProfileInvoker : global::Com.Rensatro.Cwac.Camera.DeviceProfile {

		/// <summary>
		/// Keyed with typeof(DeviceProfileInvoker), so ThresholdType reports this type rather than
		/// DeviceProfile.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/rensatro/cwac/camera/DeviceProfile", typeof (DeviceProfileInvoker));

		/// <summary>
		/// Used when wrapping a Java DeviceProfile reference. The transfer argument states whether
		/// this wrapper owns handle.
		/// </summary>
		public DeviceProfileInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Only ThresholdType is overridden here. ThresholdClass is inherited from DeviceProfile,
		/// which returns the same Java class handle.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rensatro.cwac.camera']/class[@name='DeviceProfile']/method[@name='getDefaultOrientation' and count(parameter)=0]"
		public override unsafe int DefaultOrientation {
			[Register ("getDefaultOrientation", "()I", "GetGetDefaultOrientationHandler")]
			get {
				const string __id = "getDefaultOrientation.()I";
				try {
					// InvokeAbstractInt32Method makes a virtual Java call, so the concrete Java
					// subclass's getDefaultOrientation supplies the value.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rensatro.cwac.camera']/class[@name='DeviceProfile']/method[@name='getDefaultRecordingHint' and count(parameter)=0]"
		public override unsafe global::Com.Rensatro.Cwac.Camera.CameraHostRecordingHint DefaultRecordingHint {
			[Register ("getDefaultRecordingHint", "()Lcom/rensatro/cwac/camera/CameraHost$RecordingHint;", "GetGetDefaultRecordingHintHandler")]
			get {
				const string __id = "getDefaultRecordingHint.()Lcom/rensatro/cwac/camera/CameraHost$RecordingHint;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// The hint arrives as a local reference that TransferLocalRef hands to the
					// wrapper, which takes ownership.
					return global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.CameraHostRecordingHint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rensatro.cwac.camera']/class[@name='DeviceProfile']/method[@name='getMaxPictureHeight' and count(parameter)=0]"
		public override unsafe int MaxPictureHeight {
			[Register ("getMaxPictureHeight", "()I", "GetGetMaxPictureHeightHandler")]
			get {
				const string __id = "getMaxPictureHeight.()I";
				try {
					// Forwards to the Java getter on every read. Nothing is cached, so the value
					// is whatever the Java object returns at that moment.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rensatro.cwac.camera']/class[@name='DeviceProfile']/method[@name='getMinPictureHeight' and count(parameter)=0]"
		public override unsafe int MinPictureHeight {
			[Register ("getMinPictureHeight", "()I", "GetGetMinPictureHeightHandler")]
			get {
				const string __id = "getMinPictureHeight.()I";
				try {
					// Same uncached forwarding for getMinPictureHeight.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rensatro.cwac.camera']/class[@name='DeviceProfile']/method[@name='getPictureDelay' and count(parameter)=0]"
		public override unsafe int PictureDelay {
			[Register ("getPictureDelay", "()I", "GetGetPictureDelayHandler")]
			get {
				const string __id = "getPictureDelay.()I";
				try {
					// The Java int is returned as is, with no conversion.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rensatro.cwac.camera']/class[@name='DeviceProfile']/method[@name='doesZoomActuallyWork' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("doesZoomActuallyWork", "(Z)Z", "GetDoesZoomActuallyWork_ZHandler")]
		public override unsafe bool DoesZoomActuallyWork (bool p0)
		{
			const string __id = "doesZoomActuallyWork.(Z)Z";
			try {
				// The single boolean argument goes into a one-element stack buffer matching the
				// (Z)Z signature.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rensatro.cwac.camera']/class[@name='DeviceProfile']/method[@name='portraitFFCFlipped' and count(parameter)=0]"
		[Register ("portraitFFCFlipped", "()Z", "GetPortraitFFCFlippedHandler")]
		public override unsafe bool PortraitFFCFlipped ()
		{
			const string __id = "portraitFFCFlipped.()Z";
			try {
				// No arguments, so null is passed in place of an argument buffer.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rensatro.cwac.camera']/class[@name='DeviceProfile']/method[@name='useDeviceOrientation' and count(parameter)=0]"
		[Register ("useDeviceOrientation", "()Z", "GetUseDeviceOrientationHandler")]
		public override unsafe bool UseDeviceOrientation ()
		{
			const string __id = "useDeviceOrientation.()Z";
			try {
				// Dispatched virtually on the Java object, like the other boolean members.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rensatro.cwac.camera']/class[@name='DeviceProfile']/method[@name='useTextureView' and count(parameter)=0]"
		[Register ("useTextureView", "()Z", "GetUseTextureViewHandler")]
		public override unsafe bool UseTextureView ()
		{
			const string __id = "useTextureView.()Z";
			try {
				// Returns the Java object's answer directly; no managed state is involved.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}
}
