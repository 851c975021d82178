// Stand-in for the scanning SDK's IO.Lorvovo.Sdk.Process.CropOperation (no part holds it): crops to a polygon given in
// coordinates relative to the image (0..1).
using System.Collections.Generic;
using Android.Graphics;

namespace IO.Lorvovo.Sdk.Process
{
	public partial class CropOperation : Operation
	{
		public IList<PointF> Polygon { get; }

		public CropOperation (IList<PointF> polygon)
		{
			Polygon = polygon;
		}
	}
}
