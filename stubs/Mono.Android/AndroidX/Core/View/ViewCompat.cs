// Stand-in for AndroidX.Core.View.ViewCompat (AndroidX).
using Android.Graphics.Drawables;
using Android.Runtime;

namespace AndroidX.Core.View
{
	[Register ("androidx/core/view/ViewCompat", DoNotGenerateAcw = true)]
	public partial class ViewCompat : Java.Lang.Object
	{
		protected ViewCompat () { }
		public static void SetBackground (Android.Views.View view, Drawable background) => view.Background = background;
		public static void SetElevation (Android.Views.View view, float elevation) => view.Elevation = elevation;
		public static void SetBackgroundTintList (Android.Views.View view, Android.Content.Res.ColorStateList tintList) => view.BackgroundTintList = tintList;
	}
}
