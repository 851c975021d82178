// Stand-in for the scanning SDK's IO.Lorvovo.Sdk.UI.EditPolygonImageView (no part holds it): an image view with a
// polygon (relative coordinates) the user drags to choose the crop, and the detected lines drawn over it.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using IO.Lorvovo.Sdk.Core.Contourdetector;

namespace IO.Lorvovo.Sdk.UI
{
	public partial class EditPolygonImageView : global::Android.Widget.ImageView
	{
		public EditPolygonImageView (Context context) : base (context) { }
		public EditPolygonImageView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected EditPolygonImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public IList<PointF> Polygon { get; set; } = new List<PointF> ();

		IList<Line2D> horizontalLines = new List<Line2D> ();
		IList<Line2D> verticalLines = new List<Line2D> ();

		public void SetLines (IList<Line2D> horizontalLines, IList<Line2D> verticalLines)
		{
			this.horizontalLines = horizontalLines ?? new List<Line2D> ();
			this.verticalLines = verticalLines ?? new List<Line2D> ();
		}
	}
}
