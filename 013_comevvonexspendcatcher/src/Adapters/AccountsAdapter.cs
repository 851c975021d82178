/*
 * Builds the rows of one accounts section in a list, in one of two modes chosen at construction.
 * In deputy mode the rows are a header followed by one row per entry in the logged user's deputy
 * list. Otherwise they are an optional deputy warning card, then the header, then a single row for
 * the user's own account. GetView picks the row kind by position and reuses convertView when its
 * Tag already holds the matching view holder; if not, it inflates a layout and stores a new holder
 * in the Tag. AccountViewHolder fills in names, login-state colours and deputy permission chips,
 * and the warning card's delete event asks the parent AccountSectionAdapter to refresh.
 */
using Android.App;
using Android.Content;
using Android.Flexbox;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Graphics.Drawables.Shapes;
using Android.Text;
using Android.Views;
using Android.Widget;
using Galrolia.Core.Business;
using Galrolia.Core.Business.Collections;
using Galrolia.Core.Business.Models.User;
using com.evvonex.spendcatcher.ViewHolders;
using com.evvonex.spendcatcher.Filters;
using com.evvonex.spendcatcher.Helpers;
using MaterialChipView;
using System;
using Galrolia.Core.Utils;
using AndroidX.Fragment.App;
using Android.Runtime;

namespace com.evvonex.spendcatcher.Adapters
{
    /// <summary>
    /// A simple adapter for accounts list
    /// </summary>
    public class AccountsAdapter<P> : AbstractSectionAdapter<WrappedObject, P>
      where P : BaseSectionAdapter<WrappedObject>
    {
        /// <summary>
        /// Fixed at construction; decides whether rows come from mDeputies or show the own account,
        /// and it drives Count, IsEnabled and GetView.
        /// </summary>
        readonly bool IsDeputy;
        Activity mActivity;

        static readonly string TAG = typeof(AccountsAdapter<P>).Name;

        /// <summary>
        /// Public hook for an "add account" action; AddAccountViewHolder invokes it only when it is
        /// set.
        /// </summary>
        public Action AddAccountCallBack { get; set; }

        /// <summary>
        /// Reads the logged user's deputy list afresh on every get; the constructor copies it into
        /// mDeputies once.
        /// </summary>
        public Deputies FileteredDeputies
        {
            get
            {

                return LoggedUser.Instance.Deputies;
            }
        }

        /// <summary>
        /// The list that deputy rows read from; it has a public setter, so other code can swap the
        /// list after construction.
        /// </summary>
        public Deputies mDeputies { get; set; }


        public AccountsAdapter(P parentAdapter, Activity activity, string title, bool IsDeputy = false) : base(parentAdapter, activity, title)
        {
            mActivity = activity;
            this.IsDeputy = IsDeputy;
            mDeputies = FileteredDeputies;
            // In deputy mode the parent is cast to AccountSectionAdapter and given a
            // DeputiesFilter that wraps this adapter.
            if (IsDeputy)
            {
                (ParentAdapter as AccountSectionAdapter).mDeputiesFilter = new DeputiesFilter(this as AccountsAdapter<AccountSectionAdapter>);
            }
        }


        /// <summary>
        /// Indexer for the adapter
        /// </summary>
        /// <param name="index">Index.</param>
        public override WrappedObject this[int index]
        {
            get
            {
                // Position 0 is the header, so deputies are shifted by one: position 3 maps to
                // mDeputies[2], and position 0 or an empty list yields null.
                if (mDeputies.Count > 0 && index > 0)
                {
                    return new WrappedObject(mDeputies[index - 1]);
                }
                return null;
            }
        }

        /// <summary>
        /// Count of the list adapter
        /// </summary>
        /// <value>The count.</value>
        public override int Count
        {
            get
            {
                if (IsDeputy)
                {
                    // One header plus one row per deputy; a null list counts as zero, which leaves
                    // only the header.
                    return (mDeputies?.Count ?? 0) + 1;
                }
                else
                {
                    // Without a legend card this gives header + own account (2); with one it gives
                    // warning + header + own account (3).
                    return CanShowDeputyLegendCard ? 3 : 2;
                }
            }
        }

        /// <summary>
        /// Returns the id of the item at position
        /// </summary>
        /// <returns>The item identifier.</returns>
        /// <param name="position">Position.</param>
        public override long GetItemId(int position)
        {
            // The position doubles as the id, so ids are not stable when the deputy list changes.
            return position;
        }

        public override bool IsEnabled(int position)
        {
            // The top row is never selectable, whether it is the header or the warning card.
            if (position == 0)
            {
                return false;
            }

            if (!IsDeputy && CanShowDeputyLegendCard && position == 1)
            {
                return false;
            }

            return base.IsEnabled(position);
        }


        /// <summary>
        /// Get the view for the list item
        /// </summary>
        /// <returns>The view.</returns>
        /// <param name="position">Position.</param>
        /// <param name="convertView">Convert view.</param>
        /// <param name="parent">Parent.</param>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // When the legend card shows in own-account mode, position 0 is the warning and
            // position 1 the header, which moves the account row to position 2.
            if (!IsDeputy && CanShowDeputyLegendCard)
            {
                if (position == 0 || position == 1)
                {
                    if (position == 0)
                    {
                        return InflateDeputyWarning(convertView, parent);
                    }
                    else if (position == 1)
                    {
                        return getHeaderView(position, convertView, parent);
                    }
                }
            }

            if (position == 0)
            {
                return getHeaderView(position, convertView, parent);
            }
            else if (!IsDeputy || mDeputies?.Count > 0)
            {
                // Reached for the own-account row or for any deputy row; positions beyond Count
                // are not expected here.
                AccountViewHolder accountViewHolder = null;
                // A recycled view may hold a header or warning holder instead, so the Tag type is
                // checked before reuse.
                if (convertView == null || convertView.Tag == null || !(convertView.Tag is AccountViewHolder))
                {
                    convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.item_account, parent, false);
                    accountViewHolder = new AccountViewHolder(convertView, mActivity);
                    convertView.Tag = accountViewHolder;
                }
                else
                {
                    accountViewHolder = convertView.Tag as AccountViewHolder;
                }
                // IsDeputy must be set before BindView, because BindView reads it to choose
                // between the deputy and own-account paths.
                accountViewHolder.IsDeputy = IsDeputy;
                accountViewHolder.BindView(IsDeputy ? this[position] : null);
            }
            return convertView;
        }

        /// <summary>
        /// Holds the views of one account row; a recycled row is fully re-bound on each BindView,
        /// so nothing from its previous row remains.
        /// </summary>
        class AccountViewHolder : ViewHolder<WrappedObject>
        {
            Android.Widget.FrameLayout AccountImageLayout;
            ImageView AccountImage;
            TextView AccountName;
            TextView AccountEmailId;
            ImageView ArrowIcon;
            Android.Views.View LoginStatusView;
            /// <summary>
            /// Set by BindView before the status and avatar styling read it; only a deputy row can
            /// set it to true.
            /// </summary>
            public bool IsLoggedIn;
            public bool IsDeputy;
            FlexboxLayout DeputyPermissionsFlexboxLayout;
            /// <summary>
            /// Account View Holder
            /// This also bind the data to the view. This can move to a separate clas later if required
            /// </summary>
            /// <param name="convertView">Convert view.</param>
            /// <param name="activity">Activity.</param>
            public AccountViewHolder(View convertView, Activity activity) : base()
            {
                AccountImageLayout = convertView.FindViewById<Android.Widget.FrameLayout>(Resource.Id.accountImageLayout);
                AccountImage = convertView.FindViewById<ImageView>(Resource.Id.accountImage);
                AccountName = convertView.FindViewById<TextView>(Resource.Id.accountName);
                LoginStatusView = convertView.FindViewById<Android.Views.View>(Resource.Id.loginStatusView);
                AccountEmailId = convertView.FindViewById<TextView>(Resource.Id.accountEmailId);
                ArrowIcon = convertView.FindViewById<ImageView>(Resource.Id.arrowIcon);
                DeputyPermissionsFlexboxLayout = convertView.FindViewById<FlexboxLayout>(Resource.Id.deputy_permissions_flexboxlayout);
                // Hidden by default; only PrepareDeputyPermissonsTag shows it, and only for a
                // deputy with permissions.
                DeputyPermissionsFlexboxLayout.Visibility = ViewStates.Gone;
            }

            public override void BindView(WrappedObject obj)
            {
                // Texts from Preferences are written first and then overwritten by
                // SetAccountDeputy or SetMyAccount; only the styling applied here lasts.
                AccountName.Text = Preferences.Instance.EmployeeName;
                StyleHelper.Instance.SetVisual(this.AccountName, FontTypeEnum.Medium, 16, Android.Graphics.Color.ParseColor("#072C52"), 1f, 20f, -0.034f);
                AccountEmailId.Text = Preferences.Instance.EmployeeLogin;
                StyleHelper.Instance.SetVisual(this.AccountEmailId, FontTypeEnum.Regular, 13, Color.ParseColor("#99072C52"), 1f, 18f, -0.053f);
                if (IsDeputy)
                {
                    Deputy deputy = obj.GetInstance<Deputy>();
                    // Deputy rows take IsLoggedIn from the deputy; the own-account row clears it
                    // below.
                    IsLoggedIn = deputy.IsLoggedIn;
                    SetAccountDeputy(deputy);
                    PrepareDeputyPermissonsTag(deputy);

                }
                else
                {
                    IsLoggedIn = false;
                    SetMyAccount();
                }
                // These two run last because both depend on IsLoggedIn and IsDeputy being settled
                // for this row.
                SetLoginStatusView();
                SetAccountItemView();
            }

            /// <summary>
            /// Generates a chip for the text permission tag
            /// </summary>
            /// <param name="chipSpanText"></param>
            /// <returns></returns>
            private Chip GeneratePermissionTag(SpannableStringBuilder chipSpanText)
            {
                // The span text is parked in Tag rather than applied now, because the chip's inner
                // TextView is configured when the chip attaches to the window.
                var permissionTag = new Chip(DeputyPermissionsFlexboxLayout.Context);
                permissionTag.Tag = chipSpanText;
                // Removing before adding keeps a single subscription even if this runs twice on
                // the same chip.
                permissionTag.ViewAttachedToWindow -= LookupChip_ViewAttachedToWindow;
                permissionTag.ViewAttachedToWindow += LookupChip_ViewAttachedToWindow;
                permissionTag.BackgroundColor = StyleHelper.Instance.Colors.Primary.ColorWithAlpha(30);
                permissionTag.SelectedBackgroundColor = permissionTag.BackgroundColor;
                // 3dp corner radius in pixels; at density 3 this is 9px.
                permissionTag.CornerRadius = (int)(3f * permissionTag.Resources.DisplayMetrics.Density);
                permissionTag.StrokeSize = 0;
                return permissionTag;
            }

            /// <summary>
            /// Runs on attach: it sizes the chip and then sets up every TextView child of the chip.
            /// </summary>
            private void LookupChip_ViewAttachedToWindow(object sender, View.ViewAttachedToWindowEventArgs e)
            {
                Chip permissionTag = sender as Chip;
                // Height is 18dp and max width is screen width minus 66dp; on a 1080px screen at
                // density 3 that is 54px high and at most 1080 - 198 = 882px wide.
                permissionTag.LayoutParameters = new FlexboxLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, (int)(18f * permissionTag.Resources.DisplayMetrics.Density))
                {
                    MaxWidth = (permissionTag.Resources.DisplayMetrics.WidthPixels - (int)(66f * permissionTag.Resources.DisplayMetrics.Density)),
                };
                permissionTag.SetGravity(GravityFlags.CenterVertical);
                for (int j = 0; j < permissionTag.ChildCount; j++)
                {
                    var childView = permissionTag.GetChildAt(j);
                    if (childView is TextView)
                    {
                        // Puts back the span stored by GeneratePermissionTag; chips with no Tag
                        // keep their own text.
                        if (permissionTag.Tag != null)
                            (childView as TextView).SetText(permissionTag.Tag as SpannableStringBuilder, TextView.BufferType.Normal);
                        // The code expects the child TextView's layout params to be
                        // RelativeLayout.LayoutParams; it adds 8dp side margins, a single line,
                        // the same max width and middle ellipsis.
                        var tvParams = ((childView as TextView).LayoutParameters as RelativeLayout.LayoutParams);
                        tvParams.SetMargins((int)(8 * (childView as TextView).Resources.DisplayMetrics.Density), 0, (int)(8 * (childView as TextView).Resources.DisplayMetrics.Density), 0);
                        (childView as TextView).LayoutParameters = tvParams;
                        (childView as TextView).SetIncludeFontPadding(false);
                        (childView as TextView).SetMaxLines(1);
                        (childView as TextView).SetSingleLine(true);
                        var maxWidth = (childView as TextView).Resources.DisplayMetrics.WidthPixels - (int)(66f * (childView as TextView).Resources.DisplayMetrics.Density);
                        (childView as TextView).SetMaxWidth(maxWidth);
                        (childView as TextView).Gravity = GravityFlags.CenterVertical;
                        (childView as TextView).Ellipsize = TextUtils.TruncateAt.Middle;
                    }
                }
            }

            /// <summary>
            /// This is a flow layout manager, we can show permission access tag for deputies using this
            /// </summary>
            /// <param name="deputy">Deputy.</param>
            private void PrepareDeputyPermissonsTag(Deputy deputy)
            {
                // The row may be recycled from another deputy, so old chips are hidden and removed
                // before new ones are added.
                DeputyPermissionsFlexboxLayout.Visibility = ViewStates.Gone;
                if (DeputyPermissionsFlexboxLayout.ChildCount > 0)
                {
                    DeputyPermissionsFlexboxLayout.RemoveAllViews();
                }
                if (deputy != null)
                {
                    //Need to show the flexboxlayout if permission access is there.
                    if (deputy.HasAnyPermission)
                    {
                        DeputyPermissionsFlexboxLayout.Visibility = ViewStates.Visible;
                        // One chip per key/value pair, with the key as the title and the value as
                        // the body of the span.
                        foreach (var item in deputy.GetPermissionTags())
                        {
                            DeputyPermissionsFlexboxLayout.AddView(GeneratePermissionTag(StyleHelper.Instance.GetSpannableStringTag(title: item.Key, body: item.Value, fontType: FontTypeEnum.Medium, titleFontSize: 11, titleTextColor: StyleHelper.Instance.Colors.Primary, bodyTextColor: StyleHelper.Instance.Colors.Primary, bodyFontSize: 11, bodyStyle: TypefaceStyle.Bold, bodyIconFont: StyleHelper.IONICONSFONT)));
                        }
                    }
                }
            }

            private void SetAccountDeputy(Deputy account)
            {

                // Shows the principal's first and last name joined by a space, with the
                // principal's login as the second line.
                AccountName.Text = account.PrincipalUserFirstname + " " + account.PrincipalUserLastname;
                AccountEmailId.Text = account.PrincipalUserLogin;
            }

            private void SetMyAccount()
            {
                // With no RealUser the stored employee from Preferences is shown; otherwise the
                // RealUser's name and login.
                if (LoggedUser.Instance.RealUser == null)
                {
                    AccountName.Text = Preferences.Instance.EmployeeName;
                    AccountEmailId.Text = Preferences.Instance.EmployeeLogin;
                }
                else
                {
                    AccountName.Text = LoggedUser.Instance.RealUser.EmployeeName;
                    AccountEmailId.Text = LoggedUser.Instance.RealUser.EmployeeLogin;
                }
                // Clears chips left visible from a deputy row that this view showed before.
                DeputyPermissionsFlexboxLayout.Visibility = ViewStates.Gone;
            }

            private void SetLoginStatusView()
            {
                // The layout's backgrounds must be LayerDrawables holding a GradientDrawable layer
                // with id light_circle_drawable, or these casts throw.
                var loginStatusBackground = (LayerDrawable)this.LoginStatusView.Background;
                var circleDrawable = (GradientDrawable)loginStatusBackground.FindDrawableByLayerId(Resource.Id.light_circle_drawable);
                ArrowIcon.Visibility = ViewStates.Visible;
                // Counts as "active" for a logged-in deputy, or for the own-account row when no
                // RealUser is set; both branches hide the status view and differ in arrow colour.
                if (IsLoggedIn || (LoggedUser.Instance.RealUser == null && !IsDeputy))
                {
                    this.LoginStatusView.Visibility = ViewStates.Gone;
                    circleDrawable.SetColor(Color.ParseColor("#F2086D"));
                    ArrowIcon.SetImageDrawable(new FontIconDrawable(this.ArrowIcon.Context, char.ConvertFromUtf32(0xF3d1), StyleHelper.Instance.Colors.Primary, 24, 24, StyleHelper.IONICONSFONT));
                }
                else
                {
                    ArrowIcon.SetImageDrawable(new FontIconDrawable(this.ArrowIcon.Context, char.ConvertFromUtf32(0xF3d1), Color.ParseColor("#8395A8"), 24, 24, StyleHelper.IONICONSFONT));
                    this.LoginStatusView.Visibility = ViewStates.Gone;
                }
            }

            private void SetAccountItemView()
            {
                var accountImageLayoutDrawable = (LayerDrawable)this.AccountImageLayout.Background;
                var circleDrawable = (GradientDrawable)accountImageLayoutDrawable.FindDrawableByLayerId(Resource.Id.light_circle_drawable);
                AccountImage.SetImageDrawable(new FontIconDrawable(this.AccountImage.Context, char.ConvertFromUtf32(0xF345), Color.White, 35, 35, StyleHelper.IONICONSFONT));
                // Uses the same active test as SetLoginStatusView: the primary colour for an
                // active row and grey for any other.
                if (IsLoggedIn || (LoggedUser.Instance.RealUser == null && !IsDeputy))
                {
                    circleDrawable.SetColor(StyleHelper.Instance.Colors.Primary);
                }
                else
                {
                    circleDrawable.SetColor(Color.ParseColor("#8395A8"));
                }
            }
        }

        /// <summary>
        /// Holder for an add-account row; its constructor hides the row and makes it not clickable.
        /// </summary>
        private class AddAccountViewHolder : Java.Lang.Object
        {
            LinearLayout AddAccountLayout;
            ImageView AddAccountImage;
            TextView AddAccountLabel;
            TextView ORLabel;
            const string PLUS_FONT_ICON = "\uf273";
            AccountsAdapter<P> Adapter;
            public AddAccountViewHolder(View convertView, AccountsAdapter<P> adapter) : base()
            {
                Adapter = adapter;
                ORLabel = convertView.FindViewById<TextView>(Resource.Id.ORLabel);
                AddAccountLayout = convertView.FindViewById<Android.Widget.LinearLayout>(Resource.Id.accountLinearLayout);
                AddAccountImage = convertView.FindViewById<ImageView>(Resource.Id.addAccountImage);
                AddAccountLabel = convertView.FindViewById<TextView>(Resource.Id.addAccountLabel);
                AddAccountLayout.Clickable = false;
                ORLabel.Text = string.Empty;
                AddAccountLayout.Visibility = ViewStates.Gone;
            }
            public void BindView()
            {
                // Draws a 1dp rectangle outline with 4dp dashes and 4dp gaps, so at density 3
                // these are 3px wide, 12px long and 12px apart.
                ShapeDrawable shapeDrawable = new ShapeDrawable(new RectShape());

                Paint paint = shapeDrawable.Paint;
                paint.Color = Color.ParseColor("#0E74A9");
                paint.SetStyle(Paint.Style.Stroke);
                paint.StrokeWidth = AddAccountLayout.Context.Resources.DisplayMetrics.Density * 1.0f;
                paint.SetPathEffect(new DashPathEffect(new float[] { AddAccountLayout.Context.Resources.DisplayMetrics.Density * 4, AddAccountLayout.Context.Resources.DisplayMetrics.Density * 4 }, 0.0f));
                AddAccountLayout.Background = shapeDrawable;
                ORLabel.Text = string.Empty;
                ORLabel.SetTextColor(Color.ParseColor("#0E74A9"));
                ORLabel.Typeface = Typeface.Create("Avenir-Medium", TypefaceStyle.Normal);
                ORLabel.SetTextSize(Android.Util.ComplexUnitType.Sp, 18);
                // The label text comes from the logged user's localised labels; the OR label is
                // kept empty.
                AddAccountLabel.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.logIn_Deputies_code500014);
                AddAccountLabel.SetTextColor(Color.ParseColor("#0E74A9"));
                AddAccountLabel.Typeface = Typeface.Create("Avenir-Medium", TypefaceStyle.Normal);
                AddAccountLabel.SetTextSize(Android.Util.ComplexUnitType.Sp, 18);
                AddAccountImage.SetImageDrawable(new FontIconDrawable(this.AddAccountImage.Context, PLUS_FONT_ICON, Color.ParseColor("#0E74A9"), 24, 24, StyleHelper.IONICONSFONT));
            }

            private void AddAccount_Clicked(object sender, EventArgs e)
            {
                // Does nothing when no callback has been set.
                Adapter.AddAccountCallBack?.Invoke();
            }
        }

        #region Deputy warning

        /// <summary>
        /// Inflates the deputy warning.
        /// </summary>
        /// <returns>The deputy warning.</returns>
        /// <param name="convertView">Convert view.</param>
        /// <param name="parent">Parent.</param>
        Android.Views.View InflateDeputyWarning(Android.Views.View convertView, ViewGroup parent)
        {
            ViewHolder<string> deputyWarningViewHolder;
            // The holder is created only for a fresh view, so the delete handler is attached once
            // per inflated view and does not stack up on reuse.
            if (convertView == null || convertView.Tag == null || !(convertView.Tag is DeputyWarningViewHolder))
            {
                convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.item_deputy_warning, parent, false);
                deputyWarningViewHolder = new DeputyWarningViewHolder(convertView, true);
                (deputyWarningViewHolder as DeputyWarningViewHolder).OnDeputyWarningDeleteClicked += (object s, EventArgs a) =>
                    {
                        // The refresh is posted to the UI thread, so it works whatever thread
                        // raises the delete event.
                        mActivity.RunOnUiThread(() =>
                        {
                            (ParentAdapter as AccountSectionAdapter)?.RefreshAccountView();
                        });
                    };
                convertView.Tag = deputyWarningViewHolder;
            }
            else
            {
                deputyWarningViewHolder = convertView.Tag as DeputyWarningViewHolder;
            }

            // The warning holder is bound with an empty string; the string is not used as content
            // here.
            deputyWarningViewHolder.BindView(string.Empty);

            return convertView;
        }

        /// <summary>
        /// Can show deputy legend card.
        /// </summary>
        /// <value><c>true</c> if can show deputy legend card; otherwise, <c>false</c>.</value>
        bool CanShowDeputyLegendCard => LoggedUser.Instance.CanShowDeputyLegendCard;
        #endregion

        #region Account header

        /// <summary>
        /// Gets the header view.
        /// </summary>
        /// <returns>The header view.</returns>
        /// <param name="position">Position.</param>
        /// <param name="convertView">Convert view.</param>
        /// <param name="parent">Parent.</param>
        public View getHeaderView(int position, View convertView, ViewGroup parent)
        {
            SectionHeaderViewHolder sectionHeaderViewHolder;

            // Same reuse pattern as the account rows, keyed on a SectionHeaderViewHolder Tag.
            if (convertView == null || convertView.Tag == null || !(convertView.Tag is SectionHeaderViewHolder))
            {
                convertView = Activity.LayoutInflater.Inflate(Resource.Layout.section_header_with_add_button_layout, parent, false);
                sectionHeaderViewHolder = new SectionHeaderViewHolder(convertView, Activity.Resources.DisplayMetrics.Density);
                convertView.Tag = sectionHeaderViewHolder;
            }
            else
            {
                sectionHeaderViewHolder = convertView.Tag as SectionHeaderViewHolder;
            }

            // The header shows the section title that was passed to the base constructor.
            sectionHeaderViewHolder.BindView(Title);
            return convertView;
        }
        #endregion
    }
}
