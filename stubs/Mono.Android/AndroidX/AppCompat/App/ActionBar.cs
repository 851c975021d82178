// Stand-in for AndroidX.AppCompat.App.ActionBar (AndroidX): the support action bar over a toolbar; keeps its flags.
using System;
using Android.Graphics.Drawables;
using Android.Runtime;

namespace AndroidX.AppCompat.App
{
	[Register ("androidx/appcompat/app/ActionBar", DoNotGenerateAcw = true)]
	public partial class ActionBar : Java.Lang.Object
	{
		readonly AndroidX.AppCompat.Widget.Toolbar toolbar;
		readonly AppCompatActivity activity;

		internal ActionBar (AndroidX.AppCompat.Widget.Toolbar toolbar, AppCompatActivity activity)
		{
			this.toolbar = toolbar;
			this.activity = activity;
			toolbar.NavigationClick += (s, e) => {
				if (DisplayHomeAsUpEnabled)
					AndroidStandIn.Device.Menu (Android.Resource.Id.Home);
			};
		}
		protected ActionBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string Title { get => toolbar.Title; set => toolbar.Title = value; }
		public Java.Lang.ICharSequence TitleFormatted { get => toolbar.TitleFormatted; set => toolbar.TitleFormatted = value; }
		public string Subtitle { get => toolbar.Subtitle; set => toolbar.Subtitle = value; }
		public void SetTitle (int resId) => Title = activity.GetString (resId);
		public bool IsShowing { get; private set; } = true;
		public void Show () { IsShowing = true; toolbar.Visibility = Android.Views.ViewStates.Visible; }
		public void Hide () { IsShowing = false; toolbar.Visibility = Android.Views.ViewStates.Gone; }
		public bool DisplayHomeAsUpEnabled { get; private set; }
		public bool DisplayShowTitleEnabled { get; private set; } = true;
		public bool DisplayShowHomeEnabled { get; private set; }
		public bool HomeButtonEnabled { get; private set; }
		public float Elevation { get; set; }
		public Drawable HomeAsUpIndicator { get; private set; }
		public Drawable Icon { get; private set; }
		public Drawable BackgroundDrawable { get; private set; }
		public Android.Views.View CustomView { get; private set; }
		bool displayHomeAsUpSet;
		public void SetDisplayHomeAsUpEnabled (bool showHomeAsUp) { DisplayHomeAsUpEnabled = showHomeAsUp; displayHomeAsUpSet = true; }
		// only a default: it gives way to a value the app set
		public void SetDefaultDisplayHomeAsUpEnabled (bool enabled) { if (!displayHomeAsUpSet) DisplayHomeAsUpEnabled = enabled; }
		/// <summary>
		/// Only recorded; the toolbar keeps showing its title, whereas Android hides the title when
		/// this is false.
		/// </summary>
		public void SetDisplayShowTitleEnabled (bool showTitle) => DisplayShowTitleEnabled = showTitle;
		public void SetDisplayShowHomeEnabled (bool showHome) => DisplayShowHomeEnabled = showHome;
		/// <summary>
		/// Ignored here, so a custom view is never shown, whereas Android displays it when this is
		/// true.
		/// </summary>
		public void SetDisplayShowCustomEnabled (bool showCustom) { }
		public void SetHomeButtonEnabled (bool enabled) => HomeButtonEnabled = enabled;
		public void SetHomeAsUpIndicator (Drawable indicator) { HomeAsUpIndicator = indicator; toolbar.NavigationIcon = indicator; }
		public void SetHomeAsUpIndicator (int resId) => SetHomeAsUpIndicator (resId == 0 ? null : activity.Resources.GetDrawable (resId, null));
		public void SetIcon (Drawable icon) => Icon = icon;
		public void SetIcon (int resId) => Icon = resId == 0 ? null : activity.Resources.GetDrawable (resId, null);
		public void SetBackgroundDrawable (Drawable d) { BackgroundDrawable = d; toolbar.Background = d; }
		public void SetCustomView (Android.Views.View view) => CustomView = view;
		public void SetCustomView (int resId) => CustomView = Android.Views.LayoutInflater.From (activity).Inflate (resId, null);
	}
}
