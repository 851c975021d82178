// Stand-in for the scanning SDK's IO.Lorvovo.Sdk.UI.MagnifierView (no part holds it): the lens that enlarges the part of
// an EditPolygonImageView under the finger.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace IO.Lorvovo.Sdk.UI
{
	public partial class MagnifierView : global::Android.Views.View
	{
		public MagnifierView (Context context) : base (context) { }
		public MagnifierView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected MagnifierView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>The view whose image the lens shows.</summary>
		EditPolygonImageView source;

		public void SetupMagnifier (EditPolygonImageView editPolygonImageView)
		{
			source = editPolygonImageView;
		}
	}
}
