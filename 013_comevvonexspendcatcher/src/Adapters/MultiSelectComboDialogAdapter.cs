/*
 * Shows a filterable list of LookupItems with a checkbox on each row. Selections are held in
 * SelectedLookupItems on the adapter rather than in the rows, so each bind rebuilds the checkbox
 * state from that set. A user click on a checkbox adds or removes the row's current item and
 * raises OnLookupItemCheckBoxClicked with the new state. MultiSelectComboFilter receives the
 * adapter and is exposed through Filter, while Count and the indexer follow FilteredLookupItems.
 */
using System;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Galrolia.Core.Business;
using System.Collections.Generic;
using AndroidX.Core.Content;
using com.evvonex.spendcatcher.Helpers;
using com.evvonex.spendcatcher.Filters;
using Android.App;
using System.Linq;

namespace com.evvonex.spendcatcher.Adapters
{
	public class MultiSelectComboDialogAdapter : BaseAdapter<LookupItem>, IFilterable
	{
		Activity mActivity;
		readonly static string TAG = typeof(MultiSelectComboDialogAdapter).Name;

		public Filter mLookupItemFilter { get; private set; }
		public bool mFilterIsInvoked { get; set; }

		public LookupItems FilteredLookupItems { get; set; }
		public LookupItems OriginalLookupItems { get; set; }

		public LookupItems SelectedLookupItems { get; set; }

		public delegate void LookupItemCheckBoxClicked(bool isChecked);

		/// <summary>
		/// It starts with a no-op handler, so raising the event does nothing until something
		/// subscribes.
		/// </summary>
		public event LookupItemCheckBoxClicked OnLookupItemCheckBoxClicked = (isChecked) => { };

		public MultiSelectComboDialogAdapter(Activity activity, LookupItems lookupItems)
		{
			mActivity = activity;

			mLookupItemFilter = new MultiSelectComboFilter(this);

			OriginalLookupItems = lookupItems;
			// The two properties share one collection until the filter assigns a different
			// FilteredLookupItems.
			FilteredLookupItems = OriginalLookupItems;

			// Kept apart from the filtered list, so selections stay in place while the visible
			// items change.
			SelectedLookupItems = new LookupItems();
		}

		public override int Count
		{
			get { return FilteredLookupItems.Count; }
		}

		public override LookupItem this[int index]
		{
			get { return FilteredLookupItems[index]; }
		}

		public override long GetItemId(int position)
		{
			return position;
		}

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			LookupItemViewHolder holder = null;
			if (convertView == null || convertView.Tag == null)
			{
				convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.LookupItem, parent, false);
				// The holder gets the adapter so its click handlers can update the adapter's
				// shared selection set.
				holder = new LookupItemViewHolder(convertView, this);
				convertView.Tag = holder;
			}
			else
			{
				holder = convertView.Tag as LookupItemViewHolder;
			}
			holder.BindView(this[position]);

			return convertView;
		}

		public Filter Filter
		{
			get { return mLookupItemFilter; }
		}

		private class LookupItemViewHolder : ViewHolder<LookupItem>
		{
			private TextView lookupItemName { get; set; }
			private CheckBox checkbox;
			private MultiSelectComboDialogAdapter multiSelectComboDialogAdapter;

			/// <summary>
			/// BindView updates this field, so the handlers, which are attached only once per row,
			/// act on whatever item the recycled row shows now.
			/// </summary>
			public LookupItem currentLookupItem;

			public LookupItemViewHolder(View convertView, MultiSelectComboDialogAdapter multiSelectComboDialogAdapter)
			{
				this.multiSelectComboDialogAdapter = multiSelectComboDialogAdapter;

				lookupItemName = convertView.FindViewById<TextView>(Resource.Id.lbl_lookupItemName_lookupItem);
				StyleHelper.Instance.SetVisual(lookupItemName, FontTypeEnum.Regular, 18, StyleHelper.Instance.Colors.Tertiary, 1f, 20, -0.034f);

				checkbox = convertView.FindViewById<CheckBox>(Resource.Id.cbk_selected_lookupItem);

				convertView.setSelector(null);

				if (checkbox != null)
				{
					SetCheckBoxDrawable(this.multiSelectComboDialogAdapter.SelectedLookupItems != null && this.multiSelectComboDialogAdapter.SelectedLookupItems.Contains(currentLookupItem));

					// CheckedChange fires both when BindView sets Checked and when the user taps,
					// so the drawable always matches the checkbox state.
					checkbox.CheckedChange += (sender, e) =>
					{
						SetCheckBoxDrawable(e.IsChecked);
					};
					// Click fires only when the user taps, so the selection set changes only on
					// user action and not when a row is bound.
					checkbox.Click += (sender, e) =>
					{
						if (checkbox.Checked)
						{
							this.multiSelectComboDialogAdapter.SelectedLookupItems.Add(currentLookupItem);
						}
						else
						{
							this.multiSelectComboDialogAdapter.SelectedLookupItems.Remove(currentLookupItem);
						}

						this.multiSelectComboDialogAdapter.OnLookupItemCheckBoxClicked?.Invoke(checkbox.Checked);
					};
				}
			}

			public void SetCheckBoxDrawable(bool isChecked)
			{
				if (isChecked)
				{
					// Checked rows use a fixed hex colour and unchecked rows use the theme's
					// tertiary colour. A new drawable is made on each change.
					checkbox.SetButtonDrawable(new FontIconDrawable(multiSelectComboDialogAdapter.mActivity, "\uF14A", Android.Graphics.Color.ParseColor("#66BC48"), 24, 24, "IonIcons.ttf"));
				}
				else
				{
					checkbox.SetButtonDrawable(new FontIconDrawable(multiSelectComboDialogAdapter.mActivity, "\uF1F6", StyleHelper.Instance.Colors.Tertiary, 24, 24, "IonIcons.ttf"));
				}
			}

			public override void BindView(LookupItem lookupItem)
			{
				currentLookupItem = lookupItem;
				lookupItemName.Text = lookupItem.Name;

				if (checkbox != null)
				{
					// Setting Checked here triggers the CheckedChange handler, which redraws the
					// icon for the new state.
					checkbox.Checked = multiSelectComboDialogAdapter.SelectedLookupItems.Contains(currentLookupItem);
				}
			}
		}
	}
}
