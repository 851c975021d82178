/*
 * Drives the navigation menu list, where each NavigationItem becomes either a logo row or a
 * text-and-icon row with an optional badge. GetView binds the item through a recycled
 * NavigationItemViewHolder. It then styles the text and background depending on whether the
 * position equals SelectedTabIndex. The activity sits in a static field so the nested holder can
 * use it for icon drawables and image loading; this also means every holder uses the activity of
 * the most recently constructed adapter. Badge content comes from
 * LoggedUser.Instance.ApprovalsCount for the approvals entry, or from a label for the email
 * receipts entry when Preferences.Instance.OCRMailToTrx is on.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Fragments;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;


namespace com.evvonex.spendcatcher.Adapters
{
    public class NavigationAdapter : BaseAdapter<NavigationItem>
    {
        /// <summary>
        /// Public and read live by Count and the indexer, so changes show on the next redraw.
        /// </summary>
        public List<NavigationItem> mNavigationItems;

        static Activity mActivity;

        /// <summary>
        /// Position drawn as selected. It starts at 0, so the first row is highlighted until a
        /// caller changes it.
        /// </summary>
        public int SelectedTabIndex = 0;

        public NavigationAdapter(Activity activity, List<NavigationItem> items)
        {
            mActivity = activity;
            mNavigationItems = items;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override int Count
        {
            get
            {
                // A null list gives zero rows instead of throwing.
                if (mNavigationItems != null)
                    return mNavigationItems.Count;
                else
                    return 0;
            }
        }

        public override bool IsEnabled(int position)
        {
            // Logo rows are disabled so they cannot be selected or clicked.
            if (this[position].IsLogoOnly)
                return false;

            return base.IsEnabled(position);
        }


        public override NavigationItem this[int position]
        {
            get
            {
                return mNavigationItems[position];
            }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {

            NavigationItemViewHolder holder = null;

            // Only a missing Tag forces a new inflate; any tagged recycled view is treated as
            // holding a NavigationItemViewHolder.
            if (convertView == null || convertView.Tag == null)
            {
                convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.navigation_item, parent, false);
                holder = new NavigationItemViewHolder(convertView);
                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as NavigationItemViewHolder;
            }

            holder.BindView(this[position]);

            // The selected row's text uses the primary colour, and all other rows use the tertiary
            // colour.
            Color color = position == SelectedTabIndex ? StyleHelper.Instance.Colors.Primary : StyleHelper.Instance.Colors.Tertiary;

            // Applied on every bind because a reused holder may still carry the previous row's
            // colour.
            StyleHelper.Instance.SetVisual(holder.textView, FontTypeEnum.NunitoSansRegular, 18, color, 1f, 20, 0.023f);

            LinearLayout menuItemLayout = convertView.FindViewById<LinearLayout>(Resource.Id.menuItemLayout);
            // The selected row gets a layered background whose second layer is tinted with the
            // primary colour at alpha 30. Other rows get a state selector whose first child
            // drawable receives the same tint.
            if (position == SelectedTabIndex)
            {
                menuItemLayout.SetBackgroundResource(Resource.Drawable.nav_menu_item_bk);
                LayerDrawable backgroundImg = (LayerDrawable)menuItemLayout.Background;
                GradientDrawable shape = (GradientDrawable)backgroundImg.FindDrawableByLayerId(Resource.Id.nav_menu_item_layer_two);
                shape.SetColor((int)StyleHelper.Instance.Colors.Primary.ColorWithAlpha(30));
            }
            else
            {
                menuItemLayout.SetBackgroundResource(Resource.Drawable.nav_menu_item_bk_selector);
                StateListDrawable backgroundImg = (StateListDrawable)menuItemLayout.Background;
                // The selector's children are reached through its constant state, and the first
                // child is cast to GradientDrawable. The drawable resource must therefore keep a
                // shape as its first state.
                DrawableContainer.DrawableContainerState drawableContainerState = (DrawableContainer.DrawableContainerState)backgroundImg.GetConstantState();
                Drawable[] children = drawableContainerState.GetChildren();
                GradientDrawable shape = (GradientDrawable)children[0];
                shape.SetColor((int)StyleHelper.Instance.Colors.Primary.ColorWithAlpha(30));
            }

            return convertView;
        }

        class NavigationItemViewHolder : ViewHolder<NavigationItem>
        {
            public TextView textView;
            public ImageView imageView;
            public ImageView arrowImageView;

            /// <summary>
            /// Badge text, reused either for the approvals count or for the email-to-transaction
            /// label.
            /// </summary>
            TextView approvalBadgeText;
            /// <summary>
            /// Container around the badge. Every branch of BindView sets its visibility, so a
            /// recycled row never keeps an earlier item's badge.
            /// </summary>
            LinearLayout approvalCntLinearLayout;
            public ImageView LogoImageView;
            public LinearLayout LogoLayout;
            public LinearLayout MenuItemLayout;

            public NavigationItemViewHolder(View convertView)
            {
                textView = convertView.FindViewById<TextView>(Resource.Id.itemText);
                imageView = convertView.FindViewById<ImageView>(Resource.Id.itemIcon);

                textView.Typeface = StyleHelper.Instance.GetTypeface(FontTypeEnum.NunitoSansRegular);
                approvalBadgeText = (TextView)convertView.FindViewById(Resource.Id.approvalCount);
                arrowImageView = convertView.FindViewById<ImageView>(Resource.Id.itemArrowIcon);
                textView.Typeface = StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular);
                approvalCntLinearLayout = (LinearLayout)convertView.FindViewById(Resource.Id.approvalCountLayout);

                LogoImageView = convertView.FindViewById<ImageView>(Resource.Id.img_menu_logo);
                LogoLayout = convertView.FindViewById<LinearLayout>(Resource.Id.logoLayout);
                MenuItemLayout = convertView.FindViewById<LinearLayout>(Resource.Id.menuItemLayout);
            }

            /// <summary>
            /// Builds a filled shape whose corner radius is given in dp; a border is drawn only
            /// when stroke is above zero. At density 2, cornerRadius 10 gives 20 px and stroke 1
            /// gives a 2 px border.
            /// </summary>
            protected Drawable GetGradientDrawable(ShapeType shape, Color bgColor, Color borderColor, int cornerRadius = 3, int stroke = 0)
            {
                GradientDrawable grad = new GradientDrawable();
                grad.SetShape(shape);
                grad.SetColor(bgColor);
                grad.SetCornerRadius(GetInPX(cornerRadius));
                if (stroke > 0)
                    grad.SetStroke(Convert.ToInt32(stroke * approvalCntLinearLayout.Context.Resources.DisplayMetrics.Density), borderColor);
                return grad;
            }

            public override void BindView(NavigationItem item)
            {
                // Logo rows hide the menu layout and load the logo image from
                // Preferences.Instance.LogoURL with Picasso.
                if (item.IsLogoOnly)
                {
                    LogoLayout.Visibility = ViewStates.Visible;
                    MenuItemLayout.Visibility = ViewStates.Gone;
                    Squareup.Picasso.Picasso.With(mActivity).Load(Preferences.Instance.LogoURL).Into(LogoImageView);
                }
                else
                {
                    LogoLayout.Visibility = ViewStates.Gone;
                    MenuItemLayout.Visibility = ViewStates.Visible;

                    textView.Text = item.ItemText;
                    // Icons for the email receipts and web view targets come from the IonIcons
                    // font; all other targets use GalroliaIcons. Each icon is 24 by 24 in the
                    // tertiary colour.
                    if (item.TargetType == typeof(EmailReceiptsActivity) || item.TargetType == typeof(WebViewActivity))
                        imageView.SetImageDrawable(
                      new FontIconDrawable(mActivity.ApplicationContext, item.ItemIcon,
                        StyleHelper.Instance.Colors.Tertiary, 24, 24, "IonIcons.ttf"));
                    else
                    imageView.SetImageDrawable(
                        new FontIconDrawable(mActivity.ApplicationContext, item.ItemIcon,
                          StyleHelper.Instance.Colors.Tertiary, 24, 24, "GalroliaIcons.ttf"));

                    // Every text row shows the same fixed glyph from the IonIcons font as its
                    // arrow, drawn at half opacity.
                    arrowImageView.SetImageDrawable(
                       new FontIconDrawable(mActivity.ApplicationContext, "\uf3d1",
                         StyleHelper.Instance.Colors.Tertiary, 24, 24, "IonIcons.ttf"));
                    arrowImageView.Alpha = 0.5f;

                    if (item.TargetType == typeof(ApprovalsPagerFragment))
                    {

                        approvalCntLinearLayout.Visibility = ViewStates.Visible;
                        // The badge is hidden at zero and its text is capped: 7 shows as "7" and
                        // 150 as "99+".
                        approvalBadgeText.Visibility = LoggedUser.Instance.ApprovalsCount > 0 ? ViewStates.Visible : ViewStates.Gone;
                        approvalBadgeText.Text = LoggedUser.Instance.ApprovalsCount == 0 ? string.Empty : LoggedUser.Instance.ApprovalsCount > 99 ? "99+" : LoggedUser.Instance.ApprovalsCount.ToString();

                        StyleHelper.Instance.SetVisual(approvalBadgeText, FontTypeEnum.NunitoSansRegular, 10, Color.White, 1f, 20, 0.023f);

                        // The badge is filled with the error colour and has 10 dp corners and a 1
                        // dp border of the same colour.
                        approvalBadgeText.Background = GetGradientDrawable(ShapeType.Rectangle, StyleHelper.Instance.Colors.Error, StyleHelper.Instance.Colors.Error, 10, 1);
                    }
                    else if (Preferences.Instance.OCRMailToTrx)
                    {
                        if (item.TargetType == typeof(EmailReceiptsActivity))
                        {
                            approvalCntLinearLayout.Visibility = ViewStates.Visible;
                            string LABEL = Labels.GetLoggedUserLabel(Labels.LabelEnum.EMAIL_TO_TRX_LOCATION);
                            // Labels longer than 25 characters are cut with ToLength(25) and
                            // followed by "...", so a 30-character label shows a shortened form
                            // plus the ellipsis.
                            if (LABEL.Length > 25)
                                approvalBadgeText.Text = (LABEL).ToLength(25) + "...";
                            else
                                approvalBadgeText.Text = LABEL;

                            StyleHelper.Instance.SetVisual(approvalBadgeText, FontTypeEnum.NunitoSansBold, 11, StyleHelper.Instance.Colors.Error, 1f, 20, 0.023f);

                            // The text gets a transparent background, while the container carries
                            // a light tint of the error colour (alpha 26) with 2 dp corners and no
                            // border.
                            approvalBadgeText.SetBackgroundColor(Color.Transparent);
                            approvalCntLinearLayout.Background = GetGradientDrawable(ShapeType.Rectangle, StyleHelper.Instance.Colors.Error.ColorWithAlpha(26), Color.Transparent, 2, 0);

                            LinearLayout.LayoutParams layoutParams = approvalBadgeText.LayoutParameters as LinearLayout.LayoutParams;
                            // The width is the measured pixel width of the label, or of only its
                            // first 25 characters when the label is longer.
                            layoutParams.Width = (int)(LABEL.Length > 25 ? approvalBadgeText.Paint.MeasureText(LABEL, 0, 25) : approvalBadgeText.Paint.MeasureText(LABEL));
                            layoutParams.Height = ViewGroup.LayoutParams.WrapContent;
                            // Margins are 5 dp horizontally and 3 dp vertically, converted to
                            // pixels.
                            layoutParams.SetMargins(GetInPX(5), GetInPX(3), GetInPX(5), GetInPX(3));
                            layoutParams.Gravity = GravityFlags.Center;
                            approvalCntLinearLayout.LayoutParameters = layoutParams;

                            // The container's parameters are then read back and set to wrap
                            // content on both axes, centred vertically.
                            LinearLayout.LayoutParams layoutParamsLL = approvalCntLinearLayout.LayoutParameters as LinearLayout.LayoutParams;
                            layoutParamsLL.Gravity = GravityFlags.CenterVertical;
                            layoutParamsLL.Width = LinearLayout.LayoutParams.WrapContent;
                            layoutParamsLL.Height = LinearLayout.LayoutParams.WrapContent;
                            approvalCntLinearLayout.LayoutParameters = layoutParamsLL;
                        }
                        else
                            approvalCntLinearLayout.Visibility = ViewStates.Gone;

                    }
                    else
                    {
                        // Any other item hides the badge container.
                        approvalCntLinearLayout.Visibility = ViewStates.Gone;
                    }
                }
            }

            /// <summary>
            /// Converts dp to pixels by multiplying by the screen density and truncating; at
            /// density 1.5, 3 dp gives 4 px.
            /// </summary>
            int GetInPX(int dp)
            {
                return (int)(Application.Context.Resources.DisplayMetrics.Density * dp);
            }

        }
    }
}
