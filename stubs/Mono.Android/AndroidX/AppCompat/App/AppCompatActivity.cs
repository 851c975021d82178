// Stand-in for AndroidX.AppCompat.App.AppCompatActivity (AndroidX): an activity with a support action bar
// (SetSupportActionBar makes the toolbar show the title).
using System;
using Android.Runtime;

namespace AndroidX.AppCompat.App
{
	[Register ("androidx/appcompat/app/AppCompatActivity", DoNotGenerateAcw = true)]
	public partial class AppCompatActivity : AndroidX.Fragment.App.FragmentActivity
	{
		ActionBar actionBar;

		public AppCompatActivity () { }
		protected AppCompatActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public ActionBar SupportActionBar => actionBar;

		public void SetSupportActionBar (AndroidX.AppCompat.Widget.Toolbar toolbar)
		{
			actionBar = toolbar == null ? null : new ActionBar (toolbar, this);
			if (toolbar != null && toolbar.Title == null)
				toolbar.Title = Title;
		}

		protected override void OnTitleChanged (string newTitle)
		{
			base.OnTitleChanged (newTitle);
			if (actionBar != null)
				actionBar.Title = newTitle;
		}

		/// <summary>
		/// Goes back and returns true, whereas Android navigates to the declared parent activity
		/// and returns false when none is declared.
		/// </summary>
		public virtual bool OnSupportNavigateUp () { OnBackPressed (); return true; }
		public AppCompatDelegate Delegate => AppCompatDelegate.Instance;
	}
}
