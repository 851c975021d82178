// Stand-in for the scanning SDK's IO.Lorvovo.Sdk.UI.Camera.ShutterButton (no part holds it): the camera's round shutter
// button, drawn one way while auto-snapping and another way for manual shots.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace IO.Lorvovo.Sdk.UI.Camera
{
	public partial class ShutterButton : global::Android.Views.View
	{
		public ShutterButton (Context context) : base (context) { }
		public ShutterButton (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected ShutterButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>True while it shows the auto-snapping look.</summary>
		bool isAutoButton;
		int autoInnerColor, autoOuterColor, manualInnerColor, manualOuterColor;

		public void SetShutterButtonAutoInnerColor (int color) => autoInnerColor = color;
		public void SetShutterButtonAutoOuterColor (int color) => autoOuterColor = color;
		public void SetShutterButtonManualInnerColor (int color) => manualInnerColor = color;
		public void SetShutterButtonManualOuterColor (int color) => manualOuterColor = color;

		public void ShowAutoButton () => isAutoButton = true;
		public void ShowManualButton () => isAutoButton = false;
	}
}
