// Stand-in for AndroidX.Fragment.App.ListFragment (AndroidX): a fragment showing a ListView; a row tap calls OnListItemClick.
using System;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace AndroidX.Fragment.App
{
	[Register ("androidx/fragment/app/ListFragment", DoNotGenerateAcw = true)]
	public partial class ListFragment : Fragment
	{
		ListView list;
		IListAdapter adapter;

		public ListFragment () { }
		protected ListFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			// The view holds only the list; AndroidX also builds a progress indicator and an
			// empty-text view.
			var frame = new FrameLayout (inflater.Context);
			frame.AddView (new ListView (inflater.Context) { Id = Android.Resource.Id.List }, new ViewGroup.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
			return frame;
		}

		public ListView ListView {
			get {
				if (list == null && View != null) {
					list = View as ListView ?? View.FindViewById<ListView> (Android.Resource.Id.List);
					if (list != null) {
						list.ItemClick += (s, e) => OnListItemClick (list, e.View, e.Position, e.Id);
						if (adapter != null)
							list.Adapter = adapter;
					}
				}
				return list;
			}
		}

		public IListAdapter ListAdapter {
			get => adapter;
			set {
				adapter = value;
				var l = ListView;
				if (l != null)
					l.Adapter = value;
			}
		}

		public void SetListAdapter (IListAdapter value) => ListAdapter = value;

		internal override void ViewMade ()
		{
			list = null;
			_ = ListView;
		}
		public void SetSelection (int position) => ListView?.SetSelection (position);
		/// <summary>
		/// This does nothing in this stub; AndroidX switches between the list and its progress
		/// indicator.
		/// </summary>
		public void SetListShown (bool shown) { }
		public virtual void OnListItemClick (ListView l, View v, int position, long id) { }
	}
}
