// Stand-in for Android.Widget.IListAdapter (Android platform).
using Android.Runtime;

namespace Android.Widget
{
	[Register ("android/widget/ListAdapter", "", "Android.Widget.IListAdapterInvoker")]
	public partial interface IListAdapter : IAdapter
	{
		bool AreAllItemsEnabled ();
		bool IsEnabled (int position);
	}
}
