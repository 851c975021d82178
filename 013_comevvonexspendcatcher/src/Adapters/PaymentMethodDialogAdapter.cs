/*
 * Lists the logged-in user's employee cards as payment methods. Count and the indexer read
 * LoggedUser.Instance.EmployeeCards on every call instead of keeping a copy, so the rows follow
 * whatever that collection holds when the list lays out. Each row is inflated from
 * LayoutPaymentMethod and given a PaymentMethodViewHolder, which is stored in the row's Tag for
 * reuse and does the binding.
 */
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using AndroidX.SlidingPaneLayout.Widget;
using Galrolia.Core.Business;
using Galrolia.Core;
using AndroidX.Core.Content;
using com.evvonex.spendcatcher.Helpers;
using com.evvonex.spendcatcher.Filters;
using Android.App;
using AndroidX.RecyclerView.Widget;
using com.evvonex.spendcatcher.ViewHolders;
using Android.Content;
using AndroidX.AppCompat.Widget;

namespace com.evvonex.spendcatcher.Adapters
{
	public class PaymentMethodDialogAdapter : BaseAdapter<EmployeeCard>
	{
		Activity mActivity;
		readonly static string TAG = typeof(PaymentMethodDialogAdapter).Name;

		public PaymentMethodDialogAdapter(Activity activity)
		{
			mActivity = activity;
		}

		public override int Count
		{
			// The count is read live from the shared user instance, so it must match the
			// collection the indexer reads.
			get { return LoggedUser.Instance.EmployeeCards.Count; }
		}

		public override EmployeeCard this[int index]
		{
			get { return LoggedUser.Instance.EmployeeCards[index]; }
		}

		public override long GetItemId(int position)
		{
			// The position serves as the id, so ids follow list order rather than particular
			// cards.
			return position;
		}

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			PaymentMethodViewHolder holder = null;
			// A row with no holder in Tag is inflated again and gets a new holder.
			if (convertView == null || convertView.Tag == null)
			{
				convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.LayoutPaymentMethod, parent, false);
				holder = new PaymentMethodViewHolder(convertView);
				convertView.Tag = holder;
			}
			else
			{
				holder = convertView.Tag as PaymentMethodViewHolder;
			}
			// Binding runs for both new and reused rows, with the card at this position.
			holder.BindView(this[position]);

			return convertView;
		}
	}
}
