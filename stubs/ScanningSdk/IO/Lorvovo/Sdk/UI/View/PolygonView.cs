// Stand-in for the scanning SDK's io.lorvovo.sdk.ui.view.PolygonView (no part holds it): the view that draws a detected polygon over the camera; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View
{
	[Register ("io/lorvovo/sdk/ui/view/PolygonView", DoNotGenerateAcw = true)]
	public partial class PolygonView : global::Android.Views.View
	{
		protected PolygonView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
