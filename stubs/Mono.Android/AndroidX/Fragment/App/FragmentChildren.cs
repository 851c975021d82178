// Stand-in for AndroidX.Fragment.App.Fragment (AndroidX), continued: a fragment passes its lifecycle on to its children.
namespace AndroidX.Fragment.App
{
	public partial class Fragment
	{
		internal void childManagerDispatch (int step)
		{
			var m = childManagerOrNull;
			if (m == null)
				return;
			switch (step) {
			case 0: m.DispatchStart (); break;
			case 1: m.DispatchResume (); break;
			case 2: m.DispatchPause (); break;
			case 3: m.DispatchStop (); break;
			}
		}

		internal void childManagerDestroy () => childManagerOrNull?.DispatchDestroy ();

		FragmentManager childManagerOrNull => childFragmentManagerField;
	}
}
