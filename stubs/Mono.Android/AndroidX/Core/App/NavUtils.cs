// Stand-in for AndroidX.Core.App.NavUtils (AndroidX): up navigation through the host's back stack.
using Android.App;
using Android.Content;
using Android.Runtime;

namespace AndroidX.Core.App
{
	[Register ("androidx/core/app/NavUtils", DoNotGenerateAcw = true)]
	public sealed partial class NavUtils : Java.Lang.Object
	{
		NavUtils () { }

		public static void NavigateUpTo (Android.App.Activity sourceActivity, Intent upIntent) => sourceActivity.NavigateUpTo (upIntent);
		/// <summary>
		/// Only finishes; AndroidX navigates up to the manifest's parent activity.
		/// </summary>
		public static void NavigateUpFromSameTask (Android.App.Activity sourceActivity) => sourceActivity.Finish ();
		public static bool ShouldUpRecreateTask (Android.App.Activity sourceActivity, Intent targetIntent) => false;
	}
}
