// Stand-in for Android.Views.MenuInflater (Android platform): reads the app's Resources/menu/<name>.xml.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/MenuInflater", DoNotGenerateAcw = true)]
	public partial class MenuInflater : Java.Lang.Object
	{
		readonly Context context;

		public MenuInflater (Context context) { this.context = context; }

		public virtual void Inflate (int menuRes, IMenu menu)
		{
			var doc = AndroidStandIn.ResourceTable.Xml ("menu", AndroidStandIn.ResourceTable.Name (menuRes) ?? "");
			if (doc?.Root == null)
				throw new Android.Content.Res.Resources.NotFoundException ("Menu resource ID #0x" + menuRes.ToString ("x"));
			Fill (doc.Root, menu, 0);
		}

		static void Fill (System.Xml.Linq.XElement parent, IMenu menu, int groupId)
		{
			foreach (var e in parent.Elements ()) {
				var a = new AndroidStandIn.XmlAttributeSet (e);
				if (e.Name.LocalName == "group") {
					var gid = a.Get ("id") is string g ? AndroidStandIn.ResourceTable.ResolveReference (g) : 0;
					Fill (e, menu, gid);
					if (a.Get ("visible") == "false")
						menu.SetGroupVisible (gid, false);
					continue;
				}
				if (e.Name.LocalName != "item")
					continue;
				var id = a.Get ("id") is string s ? AndroidStandIn.ResourceTable.ResolveReference (s) : 0;
				// Every item gets order 0, and attributes such as showAsAction and orderInCategory
				// are not read, unlike Android, which applies them.
				var item = menu.Add (groupId, id, 0, a.Text ("title"));
				if (a.Get ("visible") == "false")
					item.SetVisible (false);
				if (a.Get ("enabled") == "false")
					item.SetEnabled (false);
				if (a.Get ("checkable") == "true")
					item.SetCheckable (true);
				if (a.Get ("checked") == "true")
					item.SetChecked (true);
				if (a.Get ("icon") is string icon) {
					var iconId = AndroidStandIn.ResourceTable.ResolveReference (icon);
					if (iconId != 0)
						item.SetIcon (iconId);
				}
				if (a.Get ("actionLayout") is string layout)
					item.SetActionView (AndroidStandIn.ResourceTable.ResolveReference (layout));
				var sub = System.Linq.Enumerable.FirstOrDefault (e.Elements (), x => x.Name.LocalName == "menu");
				if (sub != null && item is AndroidStandIn.MenuItemImpl impl) {
					impl.Sub = new AndroidStandIn.MenuImpl (null) { Item = item };
					Fill (sub, impl.Sub, 0);
				}
			}
		}
	}
}
