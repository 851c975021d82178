/*
 * Flattens a product list into a sectioned category picker for a ListView, where section header
 * strings, Product rows and boxed int separator markers share one object list. Reading Count
 * regroups FilteredProducts into a most-used section, a placeholder header, named category groups
 * and an ungrouped remainder, then rebuilds completeCategoryList. The indexer, GetItemViewType,
 * IsEnabled and GetView all read the list produced by the latest Count call. Each entry's runtime
 * type picks one of three row layouts, and headers after the temporary-other header get the
 * grouped background.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

using AndroidX.Fragment.App;

using Galrolia.Core.Business;
using Galrolia.Core.Sync;
using Galrolia.Core.Web.Requests;

using com.evvonex.spendcatcher.Filters;
using com.evvonex.spendcatcher.Helpers;

using Java.Lang;

using static Galrolia.Core.Business.Labels;

using TTKBCategoryList    = System.Collections.Generic.List<Java.Lang.Object>;
using DateTime = System.DateTime;
using Product = Galrolia.Core.Business.Product;
using Android.Content;

namespace com.evvonex.spendcatcher.Adapters
{
    public class CategorySectionAdapter : BaseAdapter<object>, IFilterable, IDisposable
	{
		/// <summary>
		/// Rebuilt on every read of Count; entries are strings for headers, Products for rows, and
		/// the int SEPERATOR between two rows of the same group.
		/// </summary>
		public List<object> completeCategoryList { get; set; } = new List<object>();


		/// <summary>
		/// Exposed through Filter; built in the constructor with a reference back to this adapter.
		/// </summary>
		public Filter mCategoryFilter { get; private set; }
		FragmentActivity activity;
		/// <summary>
		/// These three values double as the ListView view-type ids, so they must stay within 0 to
		/// ViewTypeCount - 1.
		/// </summary>
		const int HEADER = 0;
		const int SEPERATOR = 1;
		const int CATEGORY = 2;
		private static readonly string TAG = typeof(CategorySectionAdapter).Name;
		public Products FilteredProducts { get; set; }
		public Products OriginalProducts { get; set; }

		public CategorySectionAdapter(FragmentActivity activity, Products products, Product product = null)
		{
			this.activity = activity;
			this.OriginalProducts = products;
			// FilteredProducts starts out equal to OriginalProducts, so the full set is listed
			// until something replaces it.
			FilteredProducts = OriginalProducts;
			mCategoryFilter = new CategoryFilter(this);
		}

		public override object this[int position]
		{
			get 
			{
				// Returns null rather than throwing when position is at or past the end of the
				// last built list.
				if (completeCategoryList != null && completeCategoryList.Count() >= 0 && position < completeCategoryList.Count())
				{
					return completeCategoryList[position];
				}
				return null;
			}
		}

		public override long GetItemId(int position)
		{
			return position;
		}

		public override int Count
		{
			get
			{
				// No rows when there are no products, or when loading has finished and found none.
				if (FilteredProducts == null || (FilteredProducts.Count == 0 && FilteredProducts.Loaded))
				{
					return 0;
				}

				if (FilteredProducts.Count > 0)
				{
					// All most-used products fall into one group, because the key selector returns
					// the same language label for each of them.
					var mostUsed = FilteredProducts.Where(product => product.MostUsed).GroupBy(product => GetLoggedUserLabel(LabelEnum.language))
																					  .ToList();
					List <Product> mostUsedPlaceHolder = new List<Product>();
					if (FilteredProducts.Count > 0)
					{
						if (FilteredProducts.Where(product => product.MostUsed).Count() > 0)
						{
							// A dummy Product with Id -100 exists only to make a header for the
							// temporary-other section; setActualList writes its key but no rows.
							mostUsedPlaceHolder.Add(new Product { Id = -100 });
						}
					}
					var tempOtherPlaceHolder = mostUsedPlaceHolder.GroupBy(product => GetLoggedUserLabel(LabelEnum.lblTempOther)).ToList();
					// Categories with a group name become one section per name, in name order.
					var actualCategoriesGrouped = FilteredProducts.Where(product => !string.IsNullOrEmpty(product.ExpenseCategory.GroupName))
																	 .OrderBy(product => product.ExpenseCategory.GroupName)
																	 .GroupBy(product => product.ExpenseCategory.GroupName)
																	 .ToList();

					// Products without a group name go into one section keyed by the other label,
					// ordered by the first character of the category name, so category names must
					// not be empty here.
					var actualCategoriesNoGroup = FilteredProducts.Where(product => string.IsNullOrEmpty(product.ExpenseCategory.GroupName))
																  .OrderBy(product => product.ExpenseCategory.Name.Substring(0, 1))
																  .GroupBy(product => GetLoggedUserLabel(LabelEnum.lblOther))
																  .ToList();

					// Section order is most used, then the temporary-other header, then named
					// groups, then the ungrouped rest.
					var groupedProducts = mostUsed.Concat(tempOtherPlaceHolder)
												   .Concat(actualCategoriesGrouped)
												   .Concat(actualCategoriesNoGroup)
												  .ToList();
					
					// The list every other member reads is rebuilt here as a side effect, so Count
					// must be read before positions are used, as the ListView does before asking
					// for rows.
					setActualList(groupedProducts);
					return completeCategoryList.Count;
				}
				return 0;
			}
		}
		/// <summary>
		/// Writes each group's key as a header, then its products with a separator between
		/// neighbours. For example, groups A{p1,p2} and B{p3} give [A, p1, 1, p2, B, p3].
		/// </summary>
		private void setActualList(IEnumerable<IGrouping<string, Product>> groupedProducts)
		{
			completeCategoryList.Clear();
			for (int i = 0; i < groupedProducts.Count(); ++i)
			{
				completeCategoryList.Add(groupedProducts.ElementAt(i).Key);
				// Placeholder groups contribute only their header.
				if (!IsTempOther(groupedProducts, i))
				{
					List<Product> test = groupedProducts.ElementAt(i).ToList();
					int count = test.Count;
					for (int j = 0; j < count; ++j)
					{
						Product p = test[j];
						completeCategoryList.Add(p);
						//We do not want to add seperator in last element, hence this
						if (j != count - 1)
						{
							completeCategoryList.Add(SEPERATOR);
						}

					}
				}
			}
		}


		/// <summary>
		/// True when the group at index holds only the -100 placeholder under the temporary-other
		/// or the other label; real products under those labels are still listed.
		/// </summary>
		private bool IsTempOther(IEnumerable<IGrouping<string, Product>> groupedProducts, int index)
		{
			return groupedProducts.ElementAt(index).Key.Equals(GetLoggedUserLabel(LabelEnum.lblTempOther)) && groupedProducts.ElementAt(index).Count() == 1 && groupedProducts.ElementAt(index).ElementAt(0).Id == -100
					|| groupedProducts.ElementAt(index).Key.Equals(GetLoggedUserLabel(LabelEnum.lblOther)) && groupedProducts.ElementAt(index).Count() == 1 && groupedProducts.ElementAt(index).ElementAt(0).Id == -100;
		}

		/// <summary>
		/// Maps the runtime type of the entry at position to a row type, or returns -1 when the
		/// list is empty.
		/// </summary>
		public override int GetItemViewType(int position)
		{
			if (completeCategoryList != null && completeCategoryList.Count > 0)
			{
				foreach (object subObject in completeCategoryList)
				{
					if (completeCategoryList[position] is string)
						return HEADER;
					else if (completeCategoryList[position] is int)
						return SEPERATOR;
					else if (completeCategoryList[position] is Product)
						return CATEGORY;
				}
			}
			return -1;
		}

		public override int ViewTypeCount => 3;

		public Filter Filter => mCategoryFilter;

		/// <summary>
		/// Headers and separators are not clickable; only Product rows are.
		/// </summary>
		public override bool IsEnabled(int position)
		{
			if (FilteredProducts == null || (FilteredProducts.Count == 0 && FilteredProducts.Loaded))
			{
				return false;
			}

			if (completeCategoryList != null && completeCategoryList.Count > 0)
			{
				if (completeCategoryList[position] is string || completeCategoryList[position] is int)
					return false;
				else
					return true;
			}
			return base.IsEnabled(position);
		}

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			int rowType = GetItemViewType(position);
			switch (rowType)
			{
				case HEADER:
					CategoryHeaderViewHolder holder = null;
					// A recycled view is reused only if it already carries a header holder, since
					// other row types tag different holders.
					if (convertView == null || convertView.Tag == null || !(convertView.Tag is CategoryHeaderViewHolder))
					{
						convertView = activity.LayoutInflater.Inflate(Resource.Layout.list_item_category_dialog_header, parent, false);
						holder = new CategoryHeaderViewHolder(convertView, activity.Resources.DisplayMetrics);
						convertView.Tag = holder;
					}
					else
					{
						holder = convertView.Tag as CategoryHeaderViewHolder;
					}
					holder.BindView(this[position] as string);

					// Headers after the temporary-other header get the grouped style. With [Most
					// used, p1, TempOther, GroupA, p2] the index is 2, so GroupA at 3 is grouped
					// while the headers at 0 and 2 are not. With no such header the index is -1
					// and every header is grouped.
					var indexOfOtherForParentHeader = completeCategoryList.FindIndex(category => category is string && (category as string).Equals(GetLoggedUserLabel(LabelEnum.lblTempOther)));
					holder.SetBackgroundColor(position, position > indexOfOtherForParentHeader);
					break;
				case CATEGORY:
					CategoryDialogAdapter.CategoryViewHolder categoryHolder = null;
					if (convertView == null || convertView.Tag == null)
					{
						convertView = activity.LayoutInflater.Inflate(Resource.Layout.list_item_category_dialog, parent, false);
						categoryHolder = new CategoryDialogAdapter.CategoryViewHolder(convertView, activity);
						convertView.Tag = categoryHolder;
					}
					else
					{
						categoryHolder = convertView.Tag as CategoryDialogAdapter.CategoryViewHolder;
					}
					var categoryObj = this[position];
					categoryHolder.BindView((categoryObj) as Product);
					break;
				case SEPERATOR:
					ViewHolder<string> seperatorHolder = null;
					if (convertView == null || convertView.Tag == null || !(convertView.Tag is SeperatorViewHolder))
					{
						convertView = activity.LayoutInflater.Inflate(Resource.Layout.list_item_category_seperator, parent, false);
						seperatorHolder = new SeperatorViewHolder(convertView);
						convertView.Tag = seperatorHolder;
					}
					else
					{
						seperatorHolder = convertView.Tag as SeperatorViewHolder;
					}
					// The argument is ignored; binding only resets the two separator lines.
					seperatorHolder.BindView(string.Empty);
					break;
			}

			return convertView;
		}

		#region CategoryHeaderViewHolder
		/// <summary>
		/// Binds a header label and, through SetBackgroundColor, its top spacing and background.
		/// </summary>
		class CategoryHeaderViewHolder : ViewHolder<string>
		{
			private static readonly string groupedBackgroundColor = "#339B9B9B";
			private static readonly string parentHeaderBackgroundColor = "#F7F8FA";
			private DisplayMetrics displayMetrics;
			TextView Text { get; set; }
			LinearLayout RootLayout { get; set; }

			public CategoryHeaderViewHolder(View convertView, DisplayMetrics displayMetrics)
			{
				this.displayMetrics = displayMetrics;
				RootLayout = convertView.FindViewById<LinearLayout>(Resource.Id.root_layout);
				Text = convertView.FindViewById<TextView>(Resource.Id.label);
			}

			public override void BindView(string header)
			{
				Text.Text = header;
				StyleHelper.Instance.SetVisual(Text, FontTypeEnum.Light, 15, StyleHelper.Instance.Colors.Tertiary.ColorWithAlpha(80),
											   opacity: 1, lineHeight: 20, charSpacing: -0.034f);
			}

			/// <summary>
			/// When parentHeader is true the label gets no top margin and the grouped colour;
			/// otherwise it gets 20dp above it at position 0 or 25dp further down, plus the
			/// parent-header colour.
			/// </summary>
			public void SetBackgroundColor(int position, bool parentHeader)
			{
				if (parentHeader)
				{
					((LinearLayout.MarginLayoutParams)Text.LayoutParameters).TopMargin = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, 0, displayMetrics);
					RootLayout.SetBackgroundColor(Color.ParseColor(groupedBackgroundColor));
				}
				else
				{
					if (position == 0)
					{
						((LinearLayout.MarginLayoutParams)Text.LayoutParameters).TopMargin = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, 20, displayMetrics);
					}
					else if (position > 0)
					{
						((LinearLayout.MarginLayoutParams)Text.LayoutParameters).TopMargin = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, 25, displayMetrics);
					}
					RootLayout.SetBackgroundColor(Color.ParseColor(parentHeaderBackgroundColor));

				}
				// Asks the parent to lay out again so the changed margin takes effect.
				Text.Parent.RequestLayout();
			}
		}
		#endregion

		#region SeperatorViewHolder
		class SeperatorViewHolder : ViewHolder<string>
		{
			View fullSeperator { get; set; }
			View halfSeperator { get; set; }

			public SeperatorViewHolder(View convertView)
			{
				// The white background is set once per inflated view, not on each bind.
				convertView.SetBackgroundColor(Color.White);
				fullSeperator = convertView.FindViewById<View>(Resource.Id.full_seperator);
				halfSeperator = convertView.FindViewById<View>(Resource.Id.half_seperator);
			}

			/// <summary>
			/// Always shows the full-width line and hides the half-width one.
			/// </summary>
			public override void BindView(string shouldShow)
			{
				fullSeperator.Visibility = ViewStates.Visible;
				halfSeperator.Visibility = ViewStates.Gone;
			}
		}
		#endregion
	}
}
