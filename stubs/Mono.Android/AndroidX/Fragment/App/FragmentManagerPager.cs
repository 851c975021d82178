// Stand-in for AndroidX.Fragment.App.FragmentManager (AndroidX), continued: a page fragment goes into the pager view itself.
using Android.Views;

namespace AndroidX.Fragment.App
{
	public partial class FragmentManager
	{
		internal void AddToPager (Fragment f, ViewGroup pager, string tag) => AddInline (f, pager, tag);
	}
}
