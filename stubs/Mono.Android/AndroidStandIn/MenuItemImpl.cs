// Stand-in for Android's menu item (com.android.internal.view.menu.MenuItemImpl): keeps its state.
using Android.Graphics.Drawables;
using Android.Views;

namespace AndroidStandIn
{
	public partial class MenuItemImpl : Java.Lang.Object, IMenuItem
	{
		readonly MenuImpl menu;
		string title;

		public MenuItemImpl (MenuImpl menu, int id, string title) { this.menu = menu; ItemId = id; this.title = title; }

		internal int GroupIdValue;
		internal int OrderValue;
		internal MenuImpl Sub;

		public int ItemId { get; }
		public int GroupId => GroupIdValue;
		public int Order => OrderValue;
		public string Title => title;
		public Java.Lang.ICharSequence TitleFormatted => title == null ? null : new Java.Lang.String (title);
		public bool IsVisible { get; private set; } = true;
		public bool IsEnabled { get; private set; } = true;
		public bool IsChecked { get; private set; }
		public bool IsCheckable { get; private set; }
		public Drawable Icon { get; private set; }
		public View ActionView { get; private set; }
		public bool HasSubMenu => Sub != null;
		public ISubMenu SubMenu => Sub;
		public ShowAsAction ShowAsAction { get; private set; }

		/// <summary>
		/// These setters only store the flag; Android's menu item also tells its menu to refresh
		/// the views that show it.
		/// </summary>
		public IMenuItem SetVisible (bool visible) { IsVisible = visible; return this; }
		public IMenuItem SetEnabled (bool enabled) { IsEnabled = enabled; return this; }
		public IMenuItem SetChecked (bool @checked) { IsChecked = @checked; return this; }
		public IMenuItem SetCheckable (bool checkable) { IsCheckable = checkable; return this; }
		public IMenuItem SetTitle (int titleRes) { title = ResourceTable.GetString (titleRes); return this; }
		public IMenuItem SetTitle (string value) { title = value; return this; }
		public IMenuItem SetTitle (Java.Lang.ICharSequence value) { title = value?.ToString (); return this; }
		public IMenuItem SetIcon (int iconRes) { Icon = iconRes == 0 ? null : Android.Content.Res.Resources.Instance.GetDrawable (iconRes, null); return this; }
		public IMenuItem SetIcon (Drawable icon) { Icon = icon; return this; }
		public IMenuItem SetActionView (int resId) { ActionView = LayoutInflater.From (menu?.Context ?? Android.App.Application.Context).Inflate (resId, null); return this; }
		public IMenuItem SetActionView (View view) { ActionView = view; return this; }
		public void SetShowAsAction (ShowAsAction actionEnum) => ShowAsAction = actionEnum;
		public IMenuItem SetShowAsActionFlags (ShowAsAction actionEnum) { ShowAsAction = actionEnum; return this; }

		public override string ToString () => title;
	}
}
