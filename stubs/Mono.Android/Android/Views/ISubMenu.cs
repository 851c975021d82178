// Stand-in for Android.Views.ISubMenu (Android platform).
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/SubMenu", "", "Android.Views.ISubMenuInvoker")]
	public partial interface ISubMenu : IMenu
	{
		IMenuItem Item { get; }
	}
}
