/*
 * Shows the logged-in user's email receipts as a two-column grid of fixed-size tiles, reading
 * items live from LoggedUser.Instance.EmailReceipts on each access. GetView recycles tagged views,
 * hands the adapter's multi-selection flag to the view holder and then binds the receipt. The
 * holder sizes the tile from the static width and height helpers and picks a thumbnail, an icon or
 * a Picasso-loaded image by attachment kind. When multi-selection is on it also draws a selection
 * overlay and a check glyph.
 */
using System;
using System.Linq;

using Android.Widget;
using Android.Views;
using Android.Content;
using Squareup.Picasso;
using Android.App;
using Galrolia.Core.Business;

using AndroidX.Fragment.App;
using Android.Graphics;
using com.evvonex.spendcatcher.Helpers;
using Plugin.Connectivity;
using Android.Graphics.Drawables;
using Android.OS;

using Bitmap = Android.Graphics.Bitmap;
using Galrolia.Core.Sync;
using Galrolia.Core.Web.Requests;

namespace com.evvonex.spendcatcher.Adapters
{
    public class EmailReceiptAdapter : BaseAdapter<Receipt>
    {
        Android.App.Activity mActivity;
        public bool IsMainReceipts;
        /// <summary>
        /// Read by GetView on every bind, so a change takes effect when rows are redrawn.
        /// </summary>
        public bool IsMultiSelectionEnable;
        private static readonly string TAG = typeof(ReceiptAdapter).Name;

        /// <summary>
        /// Not cached: Count and the indexer read the current collection each time, so changes to
        /// it show once the list is redrawn.
        /// </summary>
        public EmailReceipts mReceipts
        {
            get
            {
                return LoggedUser.Instance.EmailReceipts;
            }
        }
        public EmailReceiptAdapter(Android.App.Activity activity, bool isMainReceipts)
        {
            this.mActivity = activity;
            this.IsMainReceipts = isMainReceipts;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override Receipt this[int index] => mReceipts[index];

        public override int Count
        {
            get
            {
                return mReceipts.Count;
            }
        }

        /// <summary>
        /// Gaps are 15dp on both outer edges and between each pair of columns, so n columns have n
        /// + 1 gaps.
        /// </summary>
        private static float GetTotalColumnSpacing(int columnCount)
        {
            return pxFromDp(15) * (columnCount + 1);
        }
        /// <summary>
        /// Tiles keep a fixed aspect, with height 1.28 times width.
        /// </summary>
        public static float CalculatedHeight => CalculatedWidth * 1.28f;

        /// <summary>
        /// For example, a 1080px-wide screen at density 3 gives 3 gaps of 45px, which is 135px,
        /// leaving 945px. Each tile is then 472.5px wide and 604.8px tall, cut to 472 and 604 when
        /// bound.
        /// </summary>
        public static float CalculatedWidth
        {
            get
            {
                int columnCount = 2;
                var displayWidth = Application.Context.Resources.DisplayMetrics.WidthPixels;
                var totalWidth = displayWidth - GetTotalColumnSpacing(columnCount);

                return totalWidth / columnCount;
            }
        }

        /// <summary>
        /// Converts density-independent pixels to pixels with the application's display density;
        /// dpFromPx is its inverse.
        /// </summary>
        public static float pxFromDp(float dp)
        {
            return dp * Application.Context.Resources.DisplayMetrics.Density;
        }

        public static float dpFromPx(float px)
        {
            return px / Application.Context.Resources.DisplayMetrics.Density;
        }


        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            EmailReceiptViewHolder emailReceiptViewHolder;
            if (convertView == null || convertView.Tag == null)
            {
                convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.list_item_gallary_email_receipt, parent, false);
                emailReceiptViewHolder = new EmailReceiptViewHolder(mActivity, convertView);
                convertView.Tag = emailReceiptViewHolder;
            }
            else
            {
                emailReceiptViewHolder = convertView.Tag as EmailReceiptViewHolder;
            }

            // Copied before BindView because the holder decides from this flag whether to show
            // selection state.
            emailReceiptViewHolder.IsMultiSelectionEnable = IsMultiSelectionEnable;
            emailReceiptViewHolder.BindView(this[position]);

            return convertView;
        }

        /// <summary>
        /// Email Receipt item ViewHolder.
        /// </summary>
        private class EmailReceiptViewHolder : ViewHolder<Receipt>
        {
            private Android.App.Activity mActivity;

            public bool IsMultiSelectionEnable;
            ImageView ImageView { get; set; }
            FrameLayout ContainerView { get; set; }
            ImageView mCheckedImage { get; set; }
            LinearLayout mLayerView { get; set; }

            readonly Android.Graphics.Color checkedColor = StyleHelper.Instance.Colors.Primary.ColorWithAlpha(1);
            readonly Android.Graphics.Color unCheckedColor = StyleHelper.Instance.Colors.Tertiary;

            public EmailReceiptViewHolder(Android.App.Activity activity, View convertView)
            {
                this.mActivity = activity;
                ImageView = convertView.FindViewById<ImageView>(Resource.Id.gallary_receipt_image);
                ContainerView = convertView.FindViewById<FrameLayout>(Resource.Id.container_view);
                mCheckedImage = convertView.FindViewById<ImageView>(Resource.Id.checked_status);
                mLayerView = convertView.FindViewById<LinearLayout>(Resource.Id.layer_view);
                // The container background is built once per holder with the base activity helper,
                // so the activity must derive from BaseActivity for the cast to succeed.
                ContainerView.Background = ((BaseActivity)mActivity).GetGradientDrawable(ShapeType.Rectangle, Color.White, StyleHelper.Instance.Colors.Secondary.ColorWithAlpha(26), 4, 1);
            }

            public override void BindView(Receipt receipt)
            {
                // Size is set on every bind so recycled tiles follow the current display metrics.
                FrameLayout.LayoutParams layoutParams = new FrameLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent)
                {
                    Width = (int)CalculatedWidth,
                    Height = (int)CalculatedHeight,
                };

                ContainerView.LayoutParameters = layoutParams;

                // The PDF check comes first, so a PDF that is also a document still gets the PDF
                // thumbnail or icon.
                if (receipt.AttachmentType.Contains("pdf"))
                {

                    if (!string.IsNullOrEmpty(receipt.ThumbnailPath))
                    {
                        Picasso.With(mActivity).Load(receipt.ThumbnailPath).Placeholder(Resource.Drawable.placeholder).Into(ImageView);
                    }
                    else
                    {
                        ImageView.SetImageResource(Resource.Drawable.ico_email_pdf);
                    }
                }
                else if (receipt.IsDocument)
                {
                    ImageView.SetImageResource(Resource.Drawable.ico_TXT);
                }
                else if (!string.IsNullOrEmpty(receipt.AttachmentPath))
                {
                    Picasso.With(mActivity).Load(receipt.AttachmentPath).Placeholder(Resource.Drawable.placeholder).Into(ImageView);
                }
                else
                {
                    // Cancels any Picasso load still pending for this recycled ImageView, so a
                    // late image from an earlier receipt cannot replace the placeholder.
                    Picasso.With(mActivity).CancelRequest(ImageView);
                    ImageView.SetImageResource(Resource.Drawable.placeholder);
                }

                // Without multi-selection both the check icon and the overlay are hidden.
                if (IsMultiSelectionEnable)
                {
                    SetSelectionStatus(receipt.IsChecked);
                }
                else
                {
                    mCheckedImage.Visibility = ViewStates.Gone;
                    mLayerView.Visibility = ViewStates.Gone;
                }


            }

            /// <summary>
            /// Checked receipts get one glyph in checkedColor plus a grey overlay; unchecked ones
            /// get another glyph in unCheckedColor and no overlay. The icon itself is shown in both
            /// cases.
            /// </summary>
            public void SetSelectionStatus(bool status)
            {
                var icon = string.Empty;
                var color = Android.Graphics.Color.White;
                if (status)
                {
                    icon = "\uF14A";
                    color = checkedColor;
                    mLayerView.Visibility = ViewStates.Visible;
                    mLayerView.SetBackgroundColor(Android.Graphics.Color.Gray.ColorWithAlpha(80));
                }
                else
                {
                    icon = "\uF1F6";
                    color = unCheckedColor;
                    mLayerView.Visibility = ViewStates.Gone;
                }

                mCheckedImage.Visibility = ViewStates.Visible;
                // Draws the glyph from the IonIcons.ttf font at 24 by 24.
                mCheckedImage.SetImageDrawable(new FontIconDrawable(mActivity, icon, color, 24, 24, "IonIcons.ttf"));
            }
        }

    }
}
