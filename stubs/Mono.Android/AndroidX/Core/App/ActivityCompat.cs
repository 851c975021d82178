// Stand-in for AndroidX.Core.App.ActivityCompat (AndroidX).
using Android.App;
using Android.Runtime;

namespace AndroidX.Core.App
{
	[Register ("androidx/core/app/ActivityCompat", DoNotGenerateAcw = true)]
	public partial class ActivityCompat : AndroidX.Core.Content.ContextCompat
	{
		protected ActivityCompat () { }

		public static bool ShouldShowRequestPermissionRationale (Android.App.Activity activity, string permission) => activity.ShouldShowRequestPermissionRationale (permission);
		public static void RequestPermissions (Android.App.Activity activity, string [] permissions, int requestCode) => activity.RequestPermissions (permissions, requestCode);
		public static void FinishAffinity (Android.App.Activity activity) => activity.FinishAffinity ();
		/// <summary>
		/// Calls plain Finish here; AndroidX calls the activity's FinishAfterTransition where the
		/// platform has it.
		/// </summary>
		public static void FinishAfterTransition (Android.App.Activity activity) => activity.Finish ();
		public static void Recreate (Android.App.Activity activity) => activity.Recreate ();
	}
}
