// Stand-in for Android.Views.IMenu (Android platform): an options menu.
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/Menu", "", "Android.Views.IMenuInvoker")]
	public partial interface IMenu : IJavaObject
	{
		IMenuItem Add (string title);
		IMenuItem Add (int groupId, int itemId, int order, string title);
		IMenuItem Add (int groupId, int itemId, int order, Java.Lang.ICharSequence title);
		ISubMenu AddSubMenu (string title);
		void Clear ();
		void Close ();
		IMenuItem FindItem (int id);
		IMenuItem GetItem (int index);
		bool HasVisibleItems { get; }
		void RemoveItem (int id);
		void RemoveGroup (int groupId);
		void SetGroupVisible (int group, bool visible);
		void SetGroupEnabled (int group, bool enabled);
		int Size ();
	}
}
