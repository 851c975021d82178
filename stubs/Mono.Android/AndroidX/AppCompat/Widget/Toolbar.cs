// Stand-in for AndroidX.AppCompat.Widget.Toolbar (AndroidX): keeps title, subtitle, navigation icon; a tap on the
// navigation button (PerformNavigationClick) raises NavigationClick.
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace AndroidX.AppCompat.Widget
{
	[Register ("androidx/appcompat/widget/Toolbar", DoNotGenerateAcw = true)]
	public partial class Toolbar : ViewGroup
	{
		View.IOnClickListener navigationListener;

		public Toolbar (Context context) : base (context) { }
		public Toolbar (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public Toolbar (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected Toolbar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string Title { get => TitleFormatted?.ToString (); set => TitleFormatted = value == null ? null : new Java.Lang.String (value); }
		public Java.Lang.ICharSequence TitleFormatted { get; set; }
		public string Subtitle { get => SubtitleFormatted?.ToString (); set => SubtitleFormatted = value == null ? null : new Java.Lang.String (value); }
		public Java.Lang.ICharSequence SubtitleFormatted { get; set; }
		public void SetTitle (int resId) => Title = Context.GetString (resId);
		public Color TitleTextColor { get; private set; }
		public void SetTitleTextColor (Color color) => TitleTextColor = color;
		public void SetTitleTextColor (Android.Content.Res.ColorStateList color) => TitleTextColor = new Color (color.DefaultColor);
		/// <summary>
		/// Ignores the color here; AndroidX applies it to the subtitle.
		/// </summary>
		public void SetSubtitleTextColor (Color color) { }
		public void SetTitleTextColor (int color) => TitleTextColor = new Color (color);
		public Drawable NavigationIcon { get; set; }
		public void SetNavigationIcon (int resId) => NavigationIcon = resId == 0 ? null : Resources.GetDrawable (resId, null);
		public Drawable OverflowIcon { get; set; }
		public bool IsOverflowMenuShowing { get; private set; }
		public bool HideOverflowMenu () { var was = IsOverflowMenuShowing; IsOverflowMenuShowing = false; return was; }
		/// <summary>
		/// Always opens and returns true here; AndroidX opens only when the toolbar has a menu
		/// view, and otherwise returns false.
		/// </summary>
		public bool ShowOverflowMenu () { IsOverflowMenuShowing = true; return true; }
		/// <summary>
		/// Ignores both insets here; AndroidX stores them and uses them for layout.
		/// </summary>
		public void SetContentInsetsAbsolute (int left, int right) { }
		public int ContentInsetStartWithNavigation { get; set; }
		public IMenu Menu => menu ??= new AndroidStandIn.MenuImpl (Context);
		AndroidStandIn.MenuImpl menu;
		public void InflateMenu (int resId) => new MenuInflater (Context).Inflate (resId, Menu);

		public event EventHandler<NavigationClickEventArgs> NavigationClick;
		public void SetNavigationOnClickListener (View.IOnClickListener listener) => navigationListener = listener;

		/// <summary>What tapping the navigation (up/drawer) button does.</summary>
		public void PerformNavigationClick ()
		{
			navigationListener?.OnClick (this);
			NavigationClick?.Invoke (this, new NavigationClickEventArgs (this));
		}

		protected internal override void ApplyXmlAttributes (AndroidStandIn.XmlAttributeSet attrs)
		{
			base.ApplyXmlAttributes (attrs);
			if (attrs.Get ("title") != null)
				Title = attrs.Text ("title");
		}

		public partial class NavigationClickEventArgs : EventArgs
		{
			public NavigationClickEventArgs (View view) { View = view; }
			public View View { get; }
		}
	}
}
