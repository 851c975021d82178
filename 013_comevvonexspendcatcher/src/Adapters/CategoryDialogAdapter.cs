/*
 * Shows categories in a picker list, each row holding a font icon for the category's kind and the
 * category's name. Filtering works by replacing FilteredProducts through the CategoryFilter built
 * over this adapter. Count, the indexer and GetView all read FilteredProducts, so whatever set it
 * holds is what the list shows.
 */
using System;
using Android.App;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using com.evvonex.spendcatcher.Filters;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;
using Galrolia.Core.Helpers;

namespace com.evvonex.spendcatcher.Adapters
{
    /// <summary>
    /// A plain list of categories (products): an icon for the category's kind and its name. The
    /// filter narrows FilteredProducts while OriginalProducts keeps the full set.
    /// </summary>
    public class CategoryDialogAdapter : BaseAdapter<Product>, IFilterable
    {
        private static readonly string TAG = typeof(CategoryDialogAdapter).Name;

        readonly FragmentActivity mActivity;
        readonly Filter mFilter;

        /// <summary>
        /// Both lists start as the same Products object, so before any filter the list shows every
        /// category.
        /// </summary>
        public CategoryDialogAdapter(FragmentActivity activity, Products products)
        {
            mActivity = activity;
            OriginalProducts = products;
            FilteredProducts = products;
            mFilter = new CategoryFilter(this);
        }

        public Products OriginalProducts { get; private set; }

        public Products FilteredProducts { get; set; }

        public Filter Filter => mFilter;

        /// <summary>
        /// A null filtered set shows as an empty list.
        /// </summary>
        public override int Count => FilteredProducts?.Count ?? 0;

        public override Product this[int position] => FilteredProducts[position];

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            CategoryViewHolder holder;
            // A recycled view is reused only when it carries a CategoryViewHolder; otherwise the
            // row is inflated afresh.
            if (convertView == null || !(convertView.Tag is CategoryViewHolder))
            {
                convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.list_item_category_dialog, parent, false);
                holder = new CategoryViewHolder(convertView, mActivity);
                convertView.Tag = holder;
            }
            else
            {
                holder = (CategoryViewHolder)convertView.Tag;
            }
            holder.BindView(this[position]);
            return convertView;
        }

        /// <summary>A category row: the category kind's icon and the category's name.</summary>
        public class CategoryViewHolder : ViewHolder<Product>
        {
            /// <summary>
            /// This value is used for both the width and the height of the icon drawable.
            /// </summary>
            private const int DEFAULT_FONT_ICON_SIZE = 24;

            readonly FragmentActivity mActivity;
            readonly View mView;
            readonly ImageView Icon;
            readonly TextView Name;

            public CategoryViewHolder(View convertView, FragmentActivity activity)
            {
                mActivity = activity;
                mView = convertView;
                convertView.setSelector(null);
                Icon = convertView.FindViewById<ImageView>(Resource.Id.category_icon);
                Name = convertView.FindViewById<TextView>(Resource.Id.category_name);
            }

            public override void BindView(Product product)
            {
                // A null product leaves the row as it was, so a recycled view keeps the previous
                // category's text and icon.
                if (product == null)
                {
                    return;
                }
                Name.Text = product.VName;
                StyleHelper.Instance.SetVisual(Name, FontTypeEnum.Regular, 18, StyleHelper.Instance.Colors.Tertiary, 1f, 20f, -0.034f);

                // The category's master id names its kind, whose icon is drawn.
                var category = (ExpenseCategoryEnum)Enum.ToObject(typeof(ExpenseCategoryEnum), product.ExpenseCategoryMasterID);
                // Enum.ToObject accepts any integer, so a master id outside ExpenseCategoryEnum
                // still yields a value and is passed to FontIconDrawable as it is.
                Icon.SetImageDrawable(new FontIconDrawable(mActivity, category, (Color)StyleHelper.Instance.Colors.Secondary, DEFAULT_FONT_ICON_SIZE, DEFAULT_FONT_ICON_SIZE));
                // Center draws the icon at its own size, without scaling it to fit the view.
                Icon.SetScaleType(ImageView.ScaleType.Center);

                // The background is set on every bind, so a recycled row always ends up white.
                mView.SetBackgroundColor(Color.White);
            }
        }
    }
}
