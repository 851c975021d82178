// Stand-in for Squareup.Picasso.ITransformation (Picasso image loader binding).
using Android.Graphics;
using Android.Runtime;

namespace Squareup.Picasso
{
	[Register ("com/squareup/picasso/Transformation", "", "Squareup.Picasso.ITransformationInvoker")]
	public partial interface ITransformation : IJavaObject
	{
		string Key ();
		Bitmap Transform (Bitmap source);
	}
}
