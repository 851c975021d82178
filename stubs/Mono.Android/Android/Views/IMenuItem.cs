// Stand-in for Android.Views.IMenuItem (Android platform): one options-menu item.
using Android.Graphics.Drawables;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/MenuItem", "", "Android.Views.IMenuItemInvoker")]
	public partial interface IMenuItem : IJavaObject
	{
		int ItemId { get; }
		int GroupId { get; }
		int Order { get; }
		Java.Lang.ICharSequence TitleFormatted { get; }
		bool IsVisible { get; }
		bool IsEnabled { get; }
		bool IsChecked { get; }
		bool IsCheckable { get; }
		Drawable Icon { get; }
		View ActionView { get; }
		bool HasSubMenu { get; }
		ISubMenu SubMenu { get; }
		IMenuItem SetVisible (bool visible);
		IMenuItem SetEnabled (bool enabled);
		IMenuItem SetChecked (bool @checked);
		IMenuItem SetCheckable (bool checkable);
		IMenuItem SetTitle (int title);
		IMenuItem SetTitle (string title);
		IMenuItem SetTitle (Java.Lang.ICharSequence title);
		IMenuItem SetIcon (int iconRes);
		IMenuItem SetIcon (Drawable icon);
		IMenuItem SetActionView (int resId);
		IMenuItem SetActionView (View view);
		void SetShowAsAction (ShowAsAction actionEnum);
		IMenuItem SetShowAsActionFlags (ShowAsAction actionEnum);
	}
}
