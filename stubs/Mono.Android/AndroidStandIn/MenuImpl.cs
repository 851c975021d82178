// Stand-in for Android's menu builder (com.android.internal.view.menu.MenuBuilder): a list of items.
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Views;

namespace AndroidStandIn
{
	public partial class MenuImpl : Java.Lang.Object, ISubMenu
	{
		readonly Context context;
		internal readonly List<MenuItemImpl> Items = new List<MenuItemImpl> ();

		public MenuImpl (Context context) { this.context = context; }

		internal Context Context => context;
		public IMenuItem Item { get; internal set; }

		public IReadOnlyList<IMenuItem> AllItems => Items;

		public IMenuItem Add (string title) => Add (0, 0, 0, title);
		public IMenuItem Add (int groupId, int itemId, int order, Java.Lang.ICharSequence title) => Add (groupId, itemId, order, title?.ToString ());
		public IMenuItem Add (int groupId, int itemId, int order, string title)
		{
			var item = new MenuItemImpl (this, itemId, title) { GroupIdValue = groupId, OrderValue = order };
			// Items are appended in call order, while Android's menu inserts items sorted by their
			// order value, so GetItem indexes can differ.
			Items.Add (item);
			return item;
		}
		public ISubMenu AddSubMenu (string title)
		{
			var item = (MenuItemImpl) Add (title);
			var sub = new MenuImpl (context) { Item = item };
			item.Sub = sub;
			return sub;
		}
		public void Clear () => Items.Clear ();
		public void Close () { }
		public IMenuItem FindItem (int id)
		{
			foreach (var i in Items) {
				if (i.ItemId == id)
					return i;
				var s = i.Sub?.FindItem (id);
				if (s != null)
					return s;
			}
			return null;
		}
		public IMenuItem GetItem (int index) => Items [index];
		public bool HasVisibleItems => Items.Any (i => i.IsVisible);
		public void RemoveItem (int id) => Items.RemoveAll (i => i.ItemId == id);
		public void RemoveGroup (int groupId) => Items.RemoveAll (i => i.GroupId == groupId);
		public void SetGroupVisible (int group, bool visible) { foreach (var i in Items.Where (i => i.GroupId == group)) i.SetVisible (visible); }
		public void SetGroupEnabled (int group, bool enabled) { foreach (var i in Items.Where (i => i.GroupId == group)) i.SetEnabled (enabled); }
		public int Size () => Items.Count;
	}
}
