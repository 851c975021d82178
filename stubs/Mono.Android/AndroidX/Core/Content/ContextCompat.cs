// Stand-in for AndroidX.Core.Content.ContextCompat (AndroidX).
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;

namespace AndroidX.Core.Content
{
	[Register ("androidx/core/content/ContextCompat", DoNotGenerateAcw = true)]
	public partial class ContextCompat : Java.Lang.Object
	{
		protected ContextCompat () { }

		public static Android.Content.PM.Permission CheckSelfPermission (Context context, string permission) => context.CheckSelfPermission (permission);
		public static int GetColor (Context context, int id) => context.Resources.GetColor (id, null).ToArgb ();
		public static Drawable GetDrawable (Context context, int id) => context.Resources.GetDrawable (id, null);
		public static Android.Content.Res.ColorStateList GetColorStateList (Context context, int id) => context.Resources.GetColorStateList (id);
		/// <summary>
		/// Only the primary directory; AndroidX lists every volume.
		/// </summary>
		public static Java.IO.File [] GetExternalFilesDirs (Context context, string type) => new [] { context.GetExternalFilesDir (type) };
		/// <summary>
		/// Drops options here; AndroidX passes them on.
		/// </summary>
		public static void StartActivity (Context context, Intent intent, Android.OS.Bundle options) => context.StartActivity (intent);
	}
}
