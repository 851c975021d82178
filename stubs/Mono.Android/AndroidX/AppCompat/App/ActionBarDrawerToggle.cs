// Stand-in for AndroidX.AppCompat.App.ActionBarDrawerToggle (AndroidX): ties the toolbar's navigation button
// to the drawer (a tap opens or closes it).
using System;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;

namespace AndroidX.AppCompat.App
{
	[Register ("androidx/appcompat/app/ActionBarDrawerToggle", DoNotGenerateAcw = true)]
	public partial class ActionBarDrawerToggle : Java.Lang.Object, AndroidX.DrawerLayout.Widget.DrawerLayout.IDrawerListener
	{
		readonly AndroidX.DrawerLayout.Widget.DrawerLayout drawer;

		public ActionBarDrawerToggle (Android.App.Activity activity, AndroidX.DrawerLayout.Widget.DrawerLayout drawerLayout, int openDrawerContentDescRes, int closeDrawerContentDescRes)
		{
			drawer = drawerLayout;
		}

		public ActionBarDrawerToggle (Android.App.Activity activity, AndroidX.DrawerLayout.Widget.DrawerLayout drawerLayout, AndroidX.AppCompat.Widget.Toolbar toolbar, int openDrawerContentDescRes, int closeDrawerContentDescRes)
		{
			drawer = drawerLayout;
			toolbar.NavigationClick += (s, e) => {
				if (!DrawerIndicatorEnabled) {
					ToolbarNavigationClickListener?.OnClick (toolbar);
					return;
				}
				if (drawer.IsDrawerOpen ((int) GravityFlags.Start))
					drawer.CloseDrawer ((int) GravityFlags.Start);
				else
					drawer.OpenDrawer ((int) GravityFlags.Start);
			};
		}

		public bool DrawerIndicatorEnabled { get; set; } = true;
		public View.IOnClickListener ToolbarNavigationClickListener { get; set; }
		public Drawable HomeAsUpIndicator { get; private set; }
		public void SetHomeAsUpIndicator (Drawable indicator) => HomeAsUpIndicator = indicator;
		public void SetHomeAsUpIndicator (int resId) { }
		public void SyncState () { }
		/// <summary>
		/// Always false here, whereas Android's toggle opens or closes the drawer and returns true
		/// for the home item while the drawer indicator is enabled.
		/// </summary>
		public bool OnOptionsItemSelected (IMenuItem item) => false;

		public virtual void OnDrawerClosed (View drawerView) { }
		public virtual void OnDrawerOpened (View drawerView) { }
		public virtual void OnDrawerSlide (View drawerView, float slideOffset) { }
		public virtual void OnDrawerStateChanged (int newState) { }
	}
}
