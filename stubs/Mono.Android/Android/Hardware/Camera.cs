// Stand-in for Android.Hardware.Camera (Android platform, the old camera API): the peer types the camera
// binding passes and returns, and the callback interfaces it implements. No camera here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Hardware
{
	[Register ("android/hardware/Camera", DoNotGenerateAcw = true)]
	public partial class Camera : Java.Lang.Object
	{
		/// <summary>
		/// This handle constructor is the only member, so nothing opens or drives a camera;
		/// IShutterCallback below also lacks the OnShutter method that Android declares.
		/// </summary>
		protected Camera (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/hardware/Camera$Parameters", DoNotGenerateAcw = true)]
		public partial class Parameters : Java.Lang.Object
		{
			protected Parameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}

		[Register ("android/hardware/Camera$Size", DoNotGenerateAcw = true)]
		public partial class Size : Java.Lang.Object
		{
			protected Size (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}

		[Register ("android/hardware/Camera$AutoFocusCallback", "", "Android.Hardware.Camera/IAutoFocusCallbackInvoker")]
		public partial interface IAutoFocusCallback : IJavaObject, IJavaPeerable
		{
			void OnAutoFocus (bool success, Camera camera);
		}

		[Register ("android/hardware/Camera$ShutterCallback", "", "Android.Hardware.Camera/IShutterCallbackInvoker")]
		public partial interface IShutterCallback : IJavaObject, IJavaPeerable
		{
		}

		[Register ("android/hardware/Camera$OnZoomChangeListener", "", "Android.Hardware.Camera/IOnZoomChangeListenerInvoker")]
		public partial interface IOnZoomChangeListener : IJavaObject, IJavaPeerable
		{
			void OnZoomChange (int zoomValue, bool stopped, Camera camera);
		}
	}
}
