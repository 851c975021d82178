/*
 * Renders one section of an expense-report list inside a parent sectioned adapter, and also
 * provides a helper that recolors a NumberPicker. Count fixes the row layout for the current mode:
 * a single deputy-warning row, an empty placeholder row, or, for settled reports, a header, the
 * reports and an optional load-more footer. GetView sends each position to the matching view
 * holder and reuses a recycled view only when its Tag already holds that holder type. The adapter
 * and its report holders share SelectedReport, which checkbox clicks set and BindView reads.
 * Tapping a report loads its details asynchronously and then opens the details screen.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using AndroidX.SwipeRefreshLayout.Widget;
using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Helpers;
using com.evvonex.spendcatcher.ViewHolders;
using Galrolia.Core.Business;
using Galrolia.Core.Helpers;
using Java.Lang.Reflect;
using Field = Java.Lang.Reflect.Field;
using static Android.Widget.CompoundButton;

namespace com.evvonex.spendcatcher
{
    /// <summary>
    /// Extension methods for NumberPicker; it holds the single text-color helper used to restyle
    /// the picker's digits.
    /// </summary>
    public static class NumberPickerExtensions
    {
        /// <summary>
        /// Returns true once the color is applied and false when the picker is null, has no plain
        /// EditText child, or every reflection attempt throws. When the AndroidX flag is set, the
        /// picker's own SetTextColor is enough. Otherwise the EditText only shows the selected
        /// value, and the scrolling wheel values are drawn with a private Paint that must be
        /// reached by reflection.
        /// </summary>
        public static bool SetTextColorToNumberPicker(this NumberPicker numberPicker, Color color)
        {
            if (numberPicker == null)
                return false;

            if (AndroidXUtils.IsAndroidX)
            {
                numberPicker.SetTextColor(color);
                return true;
            }

            Paint selectorWheelPaintField = null;
            int childCount = numberPicker.ChildCount;
            for (int i = 0; i < childCount; i++)
            {
                View child = numberPicker.GetChildAt(i);
                // The check compares exact runtime types, so a subclass of EditText is skipped.
                // The method returns after the first child it recolors successfully.
                if (child.GetType() == typeof(EditText))
                {
                    try
                    {
                        // The field is looked up on the picker's runtime class. If that lookup
                        // throws, the exception is logged and the loop moves on to the next child.
                        Field selectorWheelPaint = numberPicker.Class.GetDeclaredField("mSelectorWheelPaint");
                        // The field is private, so it must be made accessible before Get can read
                        // it.
                        selectorWheelPaint.Accessible = true;

                        // The EditText and the wheel Paint both get the same color and regular
                        // typeface, so the selected value and the wheel values look the same.
                        EditText editText = (EditText)child;
                        editText.SetTextColor(color);
                        editText.Typeface = StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular);
                        selectorWheelPaintField = (Paint)selectorWheelPaint.Get(numberPicker);
                        selectorWheelPaintField.Color = color;
                        selectorWheelPaintField.SetTypeface(StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular));

                        // The Paint is changed in place, so the picker needs a redraw to show the
                        // new color on the wheel.
                        numberPicker.Invalidate();
                        return true;
                    }
                    catch (Java.Lang.NoSuchFieldException e)
                    {
                        Log.Warn("setNumberPickerTextColor", e);
                    }
                    catch (Java.Lang.IllegalAccessException e)
                    {
                        Log.Warn("setNumberPickerTextColor", e);
                    }
                    catch (Java.Lang.IllegalArgumentException e)
                    {
                        Log.Warn("setNumberPickerTextColor", e);
                    }
                }
            }

            return false;
        }
    }

    /// <summary>
    /// One report section inside a sectioned list. ParentAdapter is cast to SectionedReportsAdapter
    /// to read the footer and selectable-layout flags, so the parent is expected to be that type at
    /// runtime.
    /// </summary>
    public class ReportAdapter<P> : AbstractSectionAdapter<WrappedObject, P> where P : BaseSectionAdapter<WrappedObject>
    {
        /// <summary>
        /// Receives the checkbox's checked state right after a user click on a report row.
        /// </summary>
        public delegate void ReportCheckBoxClicked(bool isChecked);

        private Reports reports;
        private Activity mActivity;
        /// <summary>
        /// Single selected report, shared with every ReportViewHolder. A checkbox click sets it or
        /// clears it, and BindView checks a row's checkbox only when its Id matches.
        /// </summary>
        public Report SelectedReport;

        /// <summary>
        /// Each event starts with an empty handler, so raising it works even before anyone
        /// subscribes.
        /// </summary>
        public event ReportCheckBoxClicked OnReportCheckBoxClicked = (a) => { };
        /// <summary>
        /// Declared with new, so it hides the base class's event of the same name. Handlers
        /// attached through this adapter type are kept apart from the base ones.
        /// </summary>
        public new event EventHandler OnDeputyWarningDeleteClicked = (a, b) => { };
        public event EventHandler OnLoadSettledReportsClicked = (a, b) => { };
        /// <summary>
        /// When true, the adapter shows at most one warning row. Count, the indexer, IsEnabled,
        /// GetView and OnListItemClick all check it first.
        /// </summary>
        public bool IsDeputyWarningView;

        public ReportAdapter(P parentAdapter, Activity activity, Reports reports, string title) : base(parentAdapter, activity, title)
        {
            mActivity = activity;
            this.reports = reports;
        }

        /// <summary>
        /// The row position is used as the id, so ids change whenever rows shift.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        /// <summary>
        /// Example for settled reports: with 3 reports and the footer allowed, Count is 5 (header
        /// at 0, reports at 1 to 3, footer at 4). With no settled reports, Count is 1 for the
        /// header alone or 2 with the footer. A loaded, empty non-settled list reports 1 row, for
        /// the placeholder. A non-settled list that is not loaded reports its raw count.
        /// </summary>
        public override int Count
        {
            get {
                if (IsDeputyWarningView) {
                    // The warning row appears only while the logged user may see it; otherwise the
                    // section is empty.
                    return LoggedUser.Instance.CanShowDeputyWarning ? 1 : 0;
                }

                if (reports.ReportType == Reports.ReportTypeEnum.SETTLED) {
                    if (reports == null || reports.Count == 0) {
                        return (ParentAdapter as SectionedReportsAdapter).CanShowFooterView ? 2 : 1;
                    }

                    return (ParentAdapter as SectionedReportsAdapter).CanShowFooterView
                                ? reports.Count + 2
                                : reports.Count + 1;
                }
                if (reports.Loaded)
                {
                    if(reports == null || reports.Count == 0)
                    {
                        return 1;
                    }
                }
                return reports.Count;
            }
        }

        public override WrappedObject this[int index]
        {
            // Wraps the report at the given index without adding any header offset. Returns null
            // in warning mode.
            get { return IsDeputyWarningView ? null : new WrappedObject(reports[index]); }
        }

        /// <summary>
        /// Follows the same layout rules as Count, so the header, the footer, the warning row and
        /// the empty placeholder cannot be tapped.
        /// </summary>
        public override bool IsEnabled(int position)
        {

            //disable the tap on the deputy warning
            if (IsDeputyWarningView) {
                return false;
            }

            //disable the tap on the header and footer
            if (reports.ReportType == Reports.ReportTypeEnum.SETTLED) {
                if (position == 0) {
                    return false;
                }

                // The last row is a footer only when the parent allows it. Otherwise the last row
                // is a normal, enabled report.
                if (position == Count - 1 && (ParentAdapter as SectionedReportsAdapter).CanShowFooterView) {
                    // Don't allow selection on table footer row.
                    return false;
                }
            }

            if (reports.Loaded) {
                if (reports == null || reports.Count == 0)
                {
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// Inflates or reuses the warning row. The delete handler is attached only when the holder
        /// is created, so recycled views never get a second subscription. The handler re-raises the
        /// adapter's own event with the adapter as sender.
        /// </summary>
        private View InflateDeputyWarning(View convertView, ViewGroup parent) {
            ViewHolder<string> holder;

            if (convertView == null || convertView.Tag == null || !(convertView.Tag is DeputyWarningViewHolder)) {
                convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.deputy_warning_message_expense_item, parent, false);
                holder = new DeputyWarningViewHolder(convertView);

                (holder as DeputyWarningViewHolder).OnDeputyWarningDeleteClicked += (s, a) => {
                    OnDeputyWarningDeleteClicked?.Invoke(this, null);
                };

                convertView.Tag = holder;
            } else {
                holder = convertView.Tag as DeputyWarningViewHolder;
            }

            // No report data goes to this row; the holder is bound with an empty string.
            holder.BindView(string.Empty);

            return convertView;
        }

        /// <summary>
        /// Checks run in a fixed order: warning mode, then the empty placeholder for loaded
        /// non-settled lists, then the settled header and footer, and finally a normal report row.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            if (IsDeputyWarningView) {
                return InflateDeputyWarning(convertView, parent);
            }

            // Settled lists skip the placeholder, because they always show a header and may show a
            // load-more footer even when empty.
            if (reports.ReportType != Reports.ReportTypeEnum.SETTLED && reports.Loaded)
            {
                if (reports == null || reports.Count == 0)
                {
                    EmptyListViewHolder holder = null;
                    if (convertView == null || convertView.Tag == null || !(convertView.Tag is EmptyListViewHolder))
                    {
                        convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.empty_list_item_layout, parent, false);
                        holder = new EmptyListViewHolder(convertView, mActivity);
                        convertView.Tag = holder;
                    }
                    else
                    {
                        holder = convertView.Tag as EmptyListViewHolder;
                    }

                    // These properties are set on every call because the holder may come from a
                    // recycled view.
                    holder.ListType = EmptyCellType.TYPE_REPORT;
                    holder.IsItemAttachmentEnabled = false;
                    holder.BindView(string.Empty);

                    return convertView;
                }
            }

            ReportViewHolder reportViewHolder = null;

            if (reports.ReportType == Reports.ReportTypeEnum.SETTLED) {
                if (position == 0) {
                    return getHeaderView(position, convertView, parent);
                }

                // Once the header and footer are handled, the position is moved down by one for
                // the header. For example, row 1 binds reports[0].
                if (position == Count - 1 && (ParentAdapter as SectionedReportsAdapter).CanShowFooterView) {
                    return getFooterView(position, convertView, parent);
                }

                //decrement from 0 to match the original index
                position--;
            }

            // The layout is chosen when the view is inflated: the selectable variant with a
            // checkbox, or the plain one with an arrow. A recycled view is reused whenever its Tag
            // is a ReportViewHolder.
            if (convertView == null || convertView.Tag == null || !(convertView.Tag is ReportViewHolder)) {
                convertView = (ParentAdapter as SectionedReportsAdapter).IsSelectableReports
                    ? mActivity.LayoutInflater.Inflate(Resource.Layout.report_list_item_selectable, parent, false)
                    : mActivity.LayoutInflater.Inflate(Resource.Layout.report_list_item, parent, false);
                reportViewHolder = new ReportViewHolder(this, convertView);
                convertView.Tag = reportViewHolder;
            } else {
                reportViewHolder = convertView.Tag as ReportViewHolder;
            }

            // Binding also syncs the checkbox with SelectedReport, so rows redrawn after
            // NotifyDataSetChanged show the current selection.
            reportViewHolder.BindView(reports[position]);

            return convertView;
        }

        /// <summary>
        /// Works only when hosted in a FragmentActivity, which TaskConfigurator needs, and does
        /// nothing in warning mode. It starts GetDetailsAsync on the report at this position with a
        /// progress indicator. The continuation then opens ReportDetailsActivity with the report's
        /// type and id passed as int extras.
        /// </summary>
        public override void OnListItemClick(View view, int position, long id)
        {
            if (mActivity is FragmentActivity)
            {
                if (IsDeputyWarningView) {
                    return;
                }

                TaskConfigurator.Create(mActivity as FragmentActivity)
                                .SetWithProgress(true)
                                .Then(() => {
                                    // The continuation switches to the UI thread before building
                                    // the Intent and starting the activity. It does nothing if the
                                    // activity reference is null.
                                    mActivity?.RunOnUiThread(() => {
                                        Intent i = new Intent(mActivity, typeof(ReportDetailsActivity));
                                        i.PutExtra(ReportDetailsActivity.EXTRA_REPORT_TYPE, (int)reports[position].ReportType);
                                        i.PutExtra(ReportDetailsActivity.EXTRA_REPORT_ID, (int)reports[position].Id);
                                        mActivity.StartActivity(i);
                                    });
                                })
                                .Start(reports[position].GetDetailsAsync());
            }
        }

        /// <summary>
        /// Load-more footer row for settled reports. A tap on its button raises the adapter's
        /// OnLoadSettledReportsClicked with the button as sender.
        /// </summary>
        public class FooterViewHolder : ViewHolder<string>
        {
            LinearLayout mButtonView;
            TextView mButtonText;
            ImageView mButtonIcon;
            ReportAdapter<P> adapter;

            public FooterViewHolder(ReportAdapter<P> _adapter, View convertView) : base()
            {
                adapter = _adapter;

                mButtonView = convertView.FindViewById<LinearLayout>(Resource.Id.footer_view);

                // The footer background must be a GradientDrawable, or this cast throws. The
                // border is 1 px wide, with dashes and gaps of 2 dp each converted to pixels. At
                // density 3, for example, they are 6 px.
                GradientDrawable bgShape = (GradientDrawable)mButtonView.Background;
                float strokeSize = 2 * convertView.Resources.DisplayMetrics.Density;
                bgShape.SetStroke(1, StyleHelper.Instance.Colors.Secondary, strokeSize, strokeSize);

                mButtonText = convertView.FindViewById<TextView>(Resource.Id.footerText);
                mButtonIcon = convertView.FindViewById<ImageView>(Resource.Id.buttonTextIcon);
                // A 30 by 30 glyph from the IonIcons font is drawn as the button icon's
                // background, in the tertiary color.
                this.mButtonIcon.Background = new FontIconDrawable(mButtonIcon.Context,
                                                                     "\uf420",
                                                                     StyleHelper.Instance.Colors.Tertiary,
                                                                     30,
                                                                     30,
                                                                     "IonIcons.ttf");

                mButtonView.Click += (s, e) => {
                    adapter.OnLoadSettledReportsClicked?.Invoke(s, e);
                };
            }

            public override void BindView(string title)
            {
                // The label is chosen by getFooterView. SetVisual sets font, size and spacing, and
                // the tertiary color is then set again directly on the text.
                mButtonText.Text = title;
                StyleHelper.Instance.SetVisual(mButtonText, 
                                               FontTypeEnum.Regular,
                                               18,
                                               StyleHelper.Instance.Colors.Tertiary,
                                               1.0f,
                                               20,
                                               -0.053f);
                this.mButtonText.SetTextColor(StyleHelper.Instance.Colors.Tertiary);
            }
        }

        /// <summary>
        /// Reuses ExpenseAdapter's header holder and binds the section Title. IsfirstHeader is true
        /// only for non-settled lists. When reached from GetView this method runs only for settled
        /// lists, so the flag is false there.
        /// </summary>
        public View getHeaderView(int position, View convertView, ViewGroup parent)
        {
            ExpenseAdapter.HeaderViewHolder holder = null;
            if (convertView == null || convertView.Tag == null || !(convertView.Tag is ExpenseAdapter.HeaderViewHolder))
            {
                convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.expense_header_item, parent, false);
                holder = new ExpenseAdapter.HeaderViewHolder(convertView, reports.ReportType != Reports.ReportTypeEnum.SETTLED);
                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as ExpenseAdapter.HeaderViewHolder;
                // A recycled holder may carry the flag from an earlier list, so it is reset here.
                holder.IsfirstHeader = reports.ReportType != Reports.ReportTypeEnum.SETTLED;
            }

            holder.BindView(Title);
            return convertView;
        }

        /// <summary>
        /// The footer text depends on whether any reports are loaded. An empty list gets the
        /// load-settled-reports label, and otherwise the load-more label.
        /// </summary>
        public View getFooterView(int position, View convertView, ViewGroup parent)
        {
            FooterViewHolder holder = null;
            if (convertView == null || convertView.Tag == null || !(convertView.Tag is FooterViewHolder))
            {
                convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.load_more_item, parent, false);
                holder = new FooterViewHolder(this, convertView);
                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as FooterViewHolder;
            }

            holder.BindView(reports == null || reports.Count == 0
                                                ? Labels.GetLoggedUserLabel(Labels.LabelEnum.CTA_LOAD_SETTLED_REPORTS_7569)
                                                : Labels.GetLoggedUserLabel(Labels.LabelEnum.CTA_LOAD_MORE_REPORTS_7570));

            return convertView;
        }
        /// <summary>
        /// Holds one report row's views. The constructor does the styling that never changes:
        /// arrow, price margin, default pin color and checkbox handlers. BindView fills in the data
        /// that changes per report.
        /// </summary>
        private class ReportViewHolder : ViewHolder<Report>
        {
            TextView title, price, currency, date, status;
            ImageView reportStatusIcon;
            ImageView circleHeader;
            ImageView rightArrow;
            CheckBox checkbox;
            ReportAdapter<P> adapter;
            Report boundReport;

            public ReportViewHolder(ReportAdapter<P> reportAdapter, View convertView) : base()
            {
                adapter = reportAdapter;
                SelectorExtension.setSelector(convertView, null);
                title = convertView.FindViewById<TextView>(Resource.Id.title);
                currency = convertView.FindViewById<TextView>(Resource.Id.currencySymbol);
                price = convertView.FindViewById<TextView>(Resource.Id.price);
                date = convertView.FindViewById<TextView>(Resource.Id.date);
                status = convertView.FindViewById<TextView>(Resource.Id.status);

                circleHeader = convertView.FindViewById<ImageView>(Resource.Id.background_layer);
                rightArrow = convertView.FindViewById<ImageView>(Resource.Id.list_arrow);
                reportStatusIcon = convertView.FindViewById<ImageView>(Resource.Id.report_status);

                checkbox = convertView.FindViewById<CheckBox>(Resource.Id.checkbox);

                // The checkbox may be missing from the inflated layout, so every use of it is
                // null-guarded.
                if(checkbox != null)
                {
                    // Sets the icon for the current state. CheckedChange then keeps it in sync,
                    // including when BindView sets Checked in code.
                    SetCheckBoxDrawable(checkbox.Checked);
                    checkbox.CheckedChange += (object sender, CheckedChangeEventArgs e) =>
                    {
                        SetCheckBoxDrawable(e.IsChecked);
                    };
                    // Click fires only on user taps, not when BindView sets Checked. Rebinding a
                    // row therefore never changes SelectedReport.
                    checkbox.Click += (object sender, EventArgs e) =>
                    {
                        if(adapter != null)
                        {
                            if (checkbox.Checked)
                                adapter.SelectedReport = boundReport;
                            else
                                adapter.SelectedReport = null;

                            adapter.OnReportCheckBoxClicked?.Invoke(checkbox.Checked);
                            // Rebinding every visible row unchecks the others, so at most one
                            // report stays checked.
                            adapter.NotifyDataSetChanged();
                        }
                    };
                }

                // The circle background must be a LayerDrawable with a polcy_rule_bg layer of type
                // GradientDrawable. This sets a default color, which ConfigurePolicyIcon overrides
                // on each bind.
                LayerDrawable bgdrawble = (LayerDrawable)circleHeader.Background;
                // Get drawable by layer id
                GradientDrawable pin = (GradientDrawable)bgdrawble.FindDrawableByLayerId(Resource.Id.polcy_rule_bg);
                // set its color
                pin.SetColor((int)Color.ParseColor("#DC0435"));

                this.date.SetTextColor(StyleHelper.Instance.Colors.Tertiary.ColorWithAlpha(80));
                this.rightArrow.Visibility = ViewStates.Visible;
                FontIconDrawable drawable = new FontIconDrawable(rightArrow.Context,
                    "\uf3d1",
                    StyleHelper.Instance.Colors.Tertiary,
                    10,
                    20,
                    "IonIcons.ttf");

                drawable.SetAlpha(50);
                rightArrow.SetImageDrawable(drawable);

                // Selectable rows hide the arrow and give the price a 15 dp right margin instead.
                // At density 2 that becomes 30 px; in plain rows it is 0.
                int priceMargin = 0;
                if ((adapter.ParentAdapter as SectionedReportsAdapter).IsSelectableReports)
                {
                    priceMargin =  15;
                    this.rightArrow.Visibility = ViewStates.Gone;
                }

                int priceMarginAsDp = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip,
                                                           priceMargin,
                                                           adapter.mActivity.Resources.DisplayMetrics);
                // This cast needs the price view's parent to be a LinearLayout.
                LinearLayout.LayoutParams lp = (LinearLayout.LayoutParams)this.price.LayoutParameters;
                lp.RightMargin = priceMarginAsDp;
                this.price.LayoutParameters = lp;
            }

            /// <summary>
            /// Builds a new 24 by 24 IonIcons glyph drawable on every state change, in a fixed
            /// color when checked and the tertiary color when not. The adapter's activity is used
            /// as the context.
            /// </summary>
            public void SetCheckBoxDrawable(bool isChecked)
            {
                if (isChecked)
                {
                    checkbox?.SetButtonDrawable(new FontIconDrawable(adapter.mActivity,
                                                                                 "\uf14a",
                                                                                 Color.ParseColor("#66BC48"),
                                                                                 24,
                                                                                 24,
                                                                                 "IonIcons.ttf"));
                }
                else
                {
                    checkbox?.SetButtonDrawable(new FontIconDrawable(adapter.mActivity,
                                                                                 "\uf1f6",
                                                                                 StyleHelper.Instance.Colors.Tertiary,
                                                                                 24,
                                                                                 24,
                                                                                 "IonIcons.ttf"));
                }
            }

            /// <summary>
            /// Stores the report in boundReport so the checkbox click handler knows which report
            /// this row shows. The checkbox is checked only when SelectedReport's Id matches this
            /// report's Id.
            /// </summary>
            public override void BindView(Report report)
            {
                title.Text = report.Name;
                price.Text = report.Amount.ToString();
                currency.Text = report.CurrencyIso;
                boundReport = report;
                date.Text = report.VDateRange;
                StyleHelper.Instance.SetVisual(date, VisualInfoCategoryEnum.SecondaryInfo);

                ConfigurePolicyIcon(report);
                ConfigureReportStatus(report);

                if(checkbox != null)
                {
                    if (adapter?.SelectedReport != null)
                        checkbox.Checked = report.Id == adapter.SelectedReport.Id;
                    else
                        checkbox.Checked = false;
                }

                StyleHelper.Instance.SetVisual(title, VisualInfoCategoryEnum.MainInfo);
                StyleHelper.Instance.SetVisual(currency, VisualInfoCategoryEnum.MainCurrency);
                StyleHelper.Instance.SetVisual(price, VisualInfoCategoryEnum.MainAmount);
                this.status.LetterSpacing = -0.034f;
            }

            /// <summary>
            /// Branches are tested in order and the first match wins: draft, approved and checked
            /// in, presubmitted, pending, rejected or not forwarded, then settled or verified or
            /// approved receipt. For example, an approved report whose receipt is verified and that
            /// is not presubmitted ends in the last branch. If none match, the status text from the
            /// view's previous binding stays, and the icon is built from an empty string in white.
            /// </summary>
            void ConfigureReportStatus(Report report) {
                string iconValue = string.Empty;
                Color iconColor = Color.White;

                // Alpha is reset on every bind because the draft branch lowers it to 0.5 and the
                // holder is reused.
                this.reportStatusIcon.Alpha = 1.0f;

                if (report.Type == Report.TypeEnum.EDIT_MODE) {
                    status.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.DRAFT_348);
                    iconValue = "\uf171";
                    iconColor = StyleHelper.Instance.Colors.Tertiary.ColorWithAlpha(80);
                    this.reportStatusIcon.Alpha = 0.5f;
                } else if (report.ApprovalStatus.Equals(Report.ApprovalStatusEnum.APPROVED)
                    && report.ReceiptStatus.Equals(Report.ReceiptStatusEnum.CHECKED_IN)) {
                    status.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.REPORT_STATUS_CHECKED_IN_153);
                    iconValue = "\uf14a";
                    iconColor = Color.ParseColor("#66BC48"); ;
                } else if (report.IsPresubmitted) { 
                    status.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.REPORT_STATUS_PRESUBMITTED_6790);
                    iconValue = "\uf2db";
                    iconColor = StyleHelper.Instance.Colors.Primary;
                } else if (report.ApprovalStatus.Equals(Report.ApprovalStatusEnum.PENDING)) {
                    status.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.REPORT_STATUS_PENDING_527);
                    iconValue = "\uf2db";
                    iconColor = StyleHelper.Instance.Colors.Primary;
                } else if (report.ApprovalStatus.Equals(Report.ApprovalStatusEnum.REJECTED) || report.ReceiptStatus.Equals(Report.ReceiptStatusEnum.NOT_FORWARDED)) {
                    status.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.REPORT_STATUS_NOT_CHECKED_IN_154);
                    iconValue = "\uf14e";
                    iconColor = Color.ParseColor("#DC0435");
                } else if (report.ApprovalStatus.Equals(Report.ApprovalStatusEnum.SETTLED) || (report.ReceiptStatus.Equals(Report.ReceiptStatusEnum.VERIFIED) || report.ReceiptStatus.Equals(Report.ReceiptStatusEnum.APPROVED))) {
                    status.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.REPORT_STATUS_ADMIN_APPROVED_433);
                    iconValue = "\uf403";
                    iconColor = StyleHelper.Instance.Colors.Secondary;
                }

                // The status text uses the same color as its icon.
                StyleHelper.Instance.SetVisual(status, FontTypeEnum.Regular, 15, iconColor, 1.0f, 20, -0.053f);
                FontIconDrawable reportStatus = new FontIconDrawable(reportStatusIcon.Context,
                                                                                  iconValue,
                                                                                  iconColor,
                                                                                  12,
                                                                                  12,
                                                                                  "IonIcons.ttf");
                this.reportStatusIcon.SetImageDrawable(reportStatus);
            }

            /// <summary>
            /// APPROVED hides the circle, and WARNING and BLOCK show it with their own fixed
            /// colors. Any other value leaves the visibility and color from the constructor or the
            /// previous bind.
            /// </summary>
            void ConfigurePolicyIcon(Report report) {
                LayerDrawable bgdrawble = (LayerDrawable)circleHeader.Background;
                // Get drawable by layer id
                GradientDrawable pin = (GradientDrawable)bgdrawble.FindDrawableByLayerId(Resource.Id.polcy_rule_bg);

                switch (report.PolicyRule) {
                    case Report.PolicyRulesEnum.APPROVED:
                        this.circleHeader.Visibility = ViewStates.Gone;
                        break;
                    case Report.PolicyRulesEnum.WARNING:
                        this.circleHeader.Visibility = ViewStates.Visible;
                        // set its color
                        pin.SetColor((int)Color.ParseColor("#FF9F00"));
                        break;
                    case Report.PolicyRulesEnum.BLOCK:
                        this.circleHeader.Visibility = ViewStates.Visible;
                        // set its color
                        pin.SetColor((int)Color.ParseColor("#DC0435"));
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
