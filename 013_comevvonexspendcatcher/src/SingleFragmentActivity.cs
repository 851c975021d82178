/*
 * Base activity that hosts one fragment in fragment_container and gets it from the subclass's
 * createFragment. That runs only when the container is empty, so a fragment the manager restores
 * after recreation is not added twice.
 */
using Android.OS;
using AndroidX.Fragment.App;
using Android.Views;
using Android.Widget;

namespace com.evvonex.spendcatcher
{
	public abstract class SingleFragmentActivity : FragmentActivity
	{
		protected abstract Fragment createFragment ();

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.ActivityFragment);

			var fm = SupportFragmentManager;
			var fragment = fm.FindFragmentById (Resource.Id.fragment_container);
			if (fragment == null) {
				fragment = createFragment ();
				fm.BeginTransaction ().Add (Resource.Id.fragment_container, fragment).Commit ();
			}
		}
	}
}
