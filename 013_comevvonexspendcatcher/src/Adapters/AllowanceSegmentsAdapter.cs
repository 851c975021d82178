/*
 * Feeds an Android list with one row per distinct country of an allowance. Tapping a country row
 * opens or closes that country's per-day segment rows, and tapping a segment row opens
 * SegmentDetailsActivity for that segment. The adapter keeps a flat list of mixed
 * Allowance.CustomCountry and AllowanceSegment entries in _allowanceSegments. GetView picks a view
 * holder by each entry's runtime type and appends a trailing add-new row while the allowance is
 * editable and not from approval. Change events from the allowance rebuild the list back to
 * countries only. Segment editing is handed over through static fields on SegmentDetailsActivity,
 * which are set before the activity is started with request code 200.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;
using Galrolia.Core.Utils;

namespace com.evvonex.spendcatcher.Adapters
{
    /// <summary>
    /// Section adapter over wrapped entries of the flat list; the parent adapter P is only passed
    /// through to the base class.
    /// </summary>
    public class AllowanceSegmentsAdapter<P> : AbstractSectionAdapter<WrappedObject, P>
        where P : BaseSectionAdapter<WrappedObject>
    {
        /// <summary>
        /// Stores the allowance and builds the collapsed country list before Count or GetView can
        /// read it, then listens to the allowance's change events.
        /// </summary>
        public AllowanceSegmentsAdapter(P parentAdapter, Activity activity, Allowance allowance) : base(parentAdapter, activity)
        {
            mAllowance = allowance;
            refreshData();
            mActivity = activity;
            mAllowance.PropertyChanged -= HandlePropertyChanged;
            mAllowance.PropertyChanged += HandlePropertyChanged;
        }

        /// <summary>
        /// Public so the nested row holders can read the allowance's currency, its segments and its
        /// split state.
        /// </summary>
        public Allowance mAllowance { get; set; }
        /// <summary>
        /// Distinct countries from the last rebuild; the flat list is filled from it.
        /// </summary>
        List<Allowance.CustomCountry> _countries;
        /// <summary>
        /// Entries shown by the adapter: one per country plus, for every opened country, its
        /// segments. OnListItemClick may replace this instance with the list returned by Split.
        /// </summary>
        List<object> _allowanceSegments = new System.Collections.Generic.List<object>();
        Activity mActivity;
        /// <summary>
        /// Shared with the nested holders, which log failed flag lookups under it.
        /// </summary>
        static readonly string TAG = typeof(AllowanceSegmentsAdapter<P>).Name;

        /// <summary>
        /// Rebuilds on NewSegmentRemoved, or on IsChanged unless the most recently modified field
        /// carries a ShowCancelOnEdit entry. It only rebuilds the backing list and does not call
        /// NotifyDataSetChanged itself.
        /// </summary>
        void HandlePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            var newSegmentRemoved = e.PropertyName.Equals("NewSegmentRemoved");
            if ((e.PropertyName.Equals("IsChanged") || newSegmentRemoved) && sender is Allowance)
            {
                // The Count check comes before Last(), so an empty modifiedFields list leads
                // straight to a rebuild instead of reaching Last().
                if (newSegmentRemoved || (sender as Allowance).modifiedFields.Count <= 0 || !(sender as Allowance).modifiedFields.Last().extraInfo.ContainsKey("ShowCancelOnEdit"))
                {
                    refreshData();
                }
            }
        }

        /// <summary>
        /// Resets to the collapsed state: one entry per distinct country, so the segment rows of
        /// any opened country disappear. The current list instance is cleared and refilled rather
        /// than replaced.
        /// </summary>
        void refreshData()
        {
            _countries = mAllowance.GetDistinctCountries();
            _allowanceSegments.Clear();
            foreach (var item in _countries)
            {
                _allowanceSegments.Add(item);
            }
        }

        /// <summary>
        /// Ids are plain positions, so they shift whenever a country is opened or closed.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        /// <summary>
        /// Wraps the entry at the index; only indexes inside the flat list have an entry, and the
        /// add-new row has none.
        /// </summary>
        public override WrappedObject this[int index]
        {
            get { return new WrappedObject(_allowanceSegments[index]); }
        }

        public override int Count
        {
            get 
            {
                // Example: 3 countries, one opened with 2 segments, gives 5 entries; when editable
                // and not from approval, Count is 6 and the sixth row is the add-new row.
                var showAddNewSegment = mAllowance.IsEditable && !mAllowance.IsFromApproval;
                if (showAddNewSegment)
                    return _allowanceSegments.Count + 1;
                else
                    return _allowanceSegments.Count;
            }
        }


        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // The add-new row sits at the index equal to the flat list's size, which exists only
            // when Count added the extra row.
            if (position == _allowanceSegments.Count)
            {
                AddNewSegmentViewHolder holder = null;
                // Three layouts share recycled views, so a view is reused only when its tag holds
                // the matching holder type; otherwise a fresh layout is inflated.
                if (convertView == null || convertView.Tag == null || !(convertView.Tag is AddNewSegmentViewHolder))
                {
                    convertView = Activity.LayoutInflater.Inflate(Resource.Layout.add_new_segment_listview_item, parent, false);
                    holder = new AddNewSegmentViewHolder(convertView);
                    convertView.Tag = holder;
                }
                else
                {
                    holder = convertView.Tag as AddNewSegmentViewHolder;
                }

                // GetView runs on every rebind, so the handler is removed before being added to
                // keep one subscription per holder.
                holder.AddNewSegmentButtonClicked -= AddNewSegmentButtonClicked;
                holder.AddNewSegmentButtonClicked += AddNewSegmentButtonClicked;

                // This holder's BindView does not read the segment it is given; it only restyles
                // the row.
                holder.BindView(new AllowanceSegment());
            }
            else if (_allowanceSegments.Count > 0)
            {
                if (_allowanceSegments[position] is Allowance.CustomCountry)
                {
                    AllowanceViewHolder holder = null;
                    if (convertView == null || convertView.Tag == null || !(convertView.Tag is AllowanceViewHolder))
                    {
                        convertView = Activity.LayoutInflater.Inflate(Resource.Layout.allowance_parent_listview_item, parent, false);
                        holder = new AllowanceViewHolder(convertView, this);
                        convertView.Tag = holder;
                        // Besides the holder tag, the view also stores true under its own id as a
                        // keyed tag.
                        convertView.SetTag(convertView.Id, true);
                    }
                    else
                    {
                        holder = convertView.Tag as AllowanceViewHolder;
                    }
                    // Binding reloads this country's segments into the holder and recomputes
                    // whether the country is currently opened.
                    holder.BindView(_allowanceSegments[position] as Allowance.CustomCountry);
                }
                else if (_allowanceSegments[position] is AllowanceSegment)
                {
                    AllowanceSegmentViewHolder holder = null;
                    if (convertView == null || convertView.Tag == null || !(convertView.Tag is AllowanceSegmentViewHolder))
                    {
                        convertView = Activity.LayoutInflater.Inflate(Resource.Layout.allowance_segment_listview_item, parent, false);
                        holder = new AllowanceSegmentViewHolder(convertView);
                        convertView.Tag = holder;
                    }
                    else
                    {
                        holder = convertView.Tag as AllowanceSegmentViewHolder;
                    }
                    var allowanceSegment = _allowanceSegments[position] as AllowanceSegment;
                    // Marks only the final entry of the whole flat list: with 5 entries, position
                    // 4 gives 5 - 4 == 1, so that segment shows its end time.
                    allowanceSegment.IsLast = _allowanceSegments.Count - position == 1;
                    holder.BindView(allowanceSegment);
                }
            }
            return convertView;
        }

        public override void OnListItemClick(View view, int position, long id)
        {
            // The add-new row has no entry of its own; its button handles adding a segment.
            if (position >= _allowanceSegments.Count)
                return;
            // A country row toggles its segments; any other entry is a segment and opens its
            // details.
            if (_allowanceSegments[position] is Allowance.CustomCountry)
            {
                // The holder's allowanceSegments were loaded for this country by the latest
                // BindView.
                var holder = view.Tag as AllowanceViewHolder;

                bool wasOpen = false;
                // Split receives the current flat list, the country's segments and the row
                // position, and returns the list that replaces _allowanceSegments. Its out flag
                // becomes the holder's open state, which redraws the arrow and the separator.
                _allowanceSegments = mAllowance.Split(_allowanceSegments, holder.allowanceSegments, position, out wasOpen);
                holder.IsOpen = wasOpen;
                // Redraws every row so positions, IsLast and the add-new row match the new list.
                NotifyDataSetChanged();
            }
            else
            {
                // The details screen reads its input from these static fields, so they are set
                // before the activity starts.
                SegmentDetailsActivity.AllowanceSegment = _allowanceSegments[position] as AllowanceSegment;
                // The index is looked up in the allowance's own segment collection, not taken from
                // the adapter position, because country rows also occupy flat-list positions.
                SegmentDetailsActivity.AllowanceSegmentIndex = mAllowance.AllowanceSegments.IndexOf(_allowanceSegments[position] as AllowanceSegment);
                SegmentDetailsActivity.Allowance = mAllowance;
                var intent = new Intent(Activity, typeof(SegmentDetailsActivity));
                intent.PutExtra("IsNew", false);
                // Request code 200 lets the hosting activity recognise the result from the details
                // screen.
                Activity.StartActivityForResult(intent, 200);
            }
        }

        /// <summary>
        /// Creates a segment that follows on from the last one, adds it to the allowance, then
        /// opens it exactly like an existing segment row.
        /// </summary>
        void AddNewSegmentButtonClicked(object sender, System.EventArgs e)
        {
            // Null when the allowance has no segments yet.
            AllowanceSegment lastSegment = mAllowance.AllowanceSegments.Count > 0 ? mAllowance.AllowanceSegments.Last() : null;
            var allowanceSegment = new AllowanceSegment();
            allowanceSegment.Country = mAllowance.Country;
            allowanceSegment.CountryId = mAllowance.CountryId;
            // Both dates start at the previous segment's end: if the last segment ends at 14:00,
            // the new one starts and ends at 14:00. With no segments, both dates are the current
            // time.
            allowanceSegment.DateFrom = allowanceSegment.DateTo = (lastSegment == null) ? DateTime.Now : lastSegment.DateTo;

            // Added before the index lookup below, so IndexOf can find the new segment.
            mAllowance.AllowanceSegments.AddItem(allowanceSegment, false);

            SegmentDetailsActivity.AllowanceSegment = allowanceSegment;
            SegmentDetailsActivity.AllowanceSegmentIndex = mAllowance.AllowanceSegments.IndexOf(allowanceSegment);
            SegmentDetailsActivity.Allowance = mAllowance;
            var intent = new Intent(Activity, typeof(SegmentDetailsActivity));
            intent.PutExtra("IsNew", false);
            Activity.StartActivityForResult(intent, 200);
        }

        /// <summary>
        /// Holder for the trailing add-new row; it re-raises the button's click as its own event,
        /// which the adapter handles.
        /// </summary>
        private class AddNewSegmentViewHolder : ViewHolder<AllowanceSegment>
        {
            public AddNewSegmentViewHolder(View convertView)
            {
                mAddReceiptsButton = convertView.FindViewById<Button>(Resource.Id.addReceiptsButton);
                mReceiptsContainer = convertView.FindViewById<LinearLayout>(Resource.Id.receipts_container);
                mTitleLabel = convertView.FindViewById<TextView>(Resource.Id.label);
                // Passes null to the selector helper for this row's view.
                SelectorExtension.setSelector(convertView, null);
            }

            Button mAddReceiptsButton;
            LinearLayout mReceiptsContainer;
            TextView mTitleLabel;

            public override void BindView(AllowanceSegment allowanceSegment)
            {
                // Clears the receipts container on every bind, so a recycled view shows no
                // leftover children.
                mReceiptsContainer.RemoveAllViewsInLayout();
                mTitleLabel.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.AddNewSegmentLabel);
                FieldHolderFactory.FieldTitleStyle(mTitleLabel);
                mAddReceiptsButton.Visibility = ViewStates.Visible;
                // Uses the primary colour under the V5 template, otherwise the tertiary colour
                // with alpha 30.
                var colourToBeUsed = Preferences.Instance.MILTemplate.Equals("V5") ? StyleHelper.Instance.Colors.Primary : StyleHelper.Instance.Colors.Tertiary.ColorWithAlpha(30);
                mAddReceiptsButton.Background = new FontIconDrawable(mAddReceiptsButton.Context, "\uF272", colourToBeUsed, 30, 30, "IonIcons.ttf");
                // BindView runs on every rebind, so removing the handler first stops clicks from
                // firing more than once.
                mAddReceiptsButton.Click -= AddClickHandler;
                mAddReceiptsButton.Click += AddClickHandler;
            }

            /// <summary>
            /// Starts with an empty handler, so raising the event works even with no subscribers.
            /// </summary>
            public event EventHandler AddNewSegmentButtonClicked = (a, b) => { };

            void AddClickHandler(object sender, EventArgs e)
            {
                AddNewSegmentButtonClicked?.Invoke(sender, new EventArgs());
            }
        }

        /// <summary>
        /// Holder for a country row: it shows the flag, the date span and the total amount of that
        /// country's segments, and an arrow that reflects whether the country is opened.
        /// </summary>
        private class AllowanceViewHolder : ViewHolder<Allowance.CustomCountry>
        {
            public AllowanceViewHolder(View convertView, AllowanceSegmentsAdapter<P> adapter)
            {
                this.adapter = adapter;
                CountryTextView = convertView.FindViewById<TextView>(Resource.Id.countryTextView);
                DateRangeTextView = convertView.FindViewById<TextView>(Resource.Id.dateRangeTextView);
                CurrencyTextView = convertView.FindViewById<TextView>(Resource.Id.currency);
                AmountTextView = convertView.FindViewById<TextView>(Resource.Id.amount);
                ListSeperatorView = convertView.FindViewById<View>(Resource.Id.listSeperatorView);

                ListSeperatorView.SetBackgroundColor(Color.ParseColor("#F7FAF8"));
                ListItemSeperatorView = convertView.FindViewById<View>(Resource.Id.flightItemSeperator);
                // Tints the separator with the tertiary colour's RGB at alpha 10 out of 255.
                ListSeperatorView.SetBackgroundColor(Color.Argb(10, (int)StyleHelper.Instance.Colors.Tertiary.R, (int)StyleHelper.Instance.Colors.Tertiary.G, (int)StyleHelper.Instance.Colors.Tertiary.B));
                FlagIcon = convertView.FindViewById<ImageView>(Resource.Id.flagIcon);
                ArrowIcon = convertView.FindViewById<ImageView>(Resource.Id.arrowIcon);
            }

            /// <summary>
            /// Gives dates such as "Mon 05 Feb" in the current culture.
            /// </summary>
            const string DATE_FORMAT = "ddd dd MMM";

            TextView CountryTextView;
            TextView DateRangeTextView;
            TextView CurrencyTextView;
            TextView AmountTextView;
            View ListSeperatorView;
            View ListItemSeperatorView;
            ImageView FlagIcon;
            ImageView ArrowIcon;
            /// <summary>
            /// Public so OnListItemClick can hand this country's segments to Split.
            /// </summary>
            public List<AllowanceSegment> allowanceSegments;
            AllowanceSegmentsAdapter<P> adapter;
            bool isOpen;

            /// <summary>
            /// Setting the flag immediately redraws the arrow and the separator.
            /// </summary>
            public bool IsOpen
            {
                get { return isOpen; }
                set
                {
                    isOpen = value;
                    setArrowIcon();
                }
            }

            public override void BindView(Allowance.CustomCountry country)
            {
                // Empties the previously loaded list before loading this country's segments.
                allowanceSegments?.Clear();
                allowanceSegments = adapter.mAllowance.GetAllowanceSegmentsByCountry(country);
                CountryTextView.Text = country.Country.Name;
                StyleHelper.Instance.SetVisual(CountryTextView, FontTypeEnum.Regular, 18, StyleHelper.Instance.Colors.Tertiary, 1, 20f, -0.068f);
                // The span runs from the first segment's DateFrom to the last segment's DateFrom,
                // so it needs a non-empty list whose end entries have DateFrom values.
                DateRangeTextView.Text = allowanceSegments.First().DateFrom.Value.ToString(DATE_FORMAT) + " - " + allowanceSegments.Last().DateFrom.Value.ToString(DATE_FORMAT);
                StyleHelper.Instance.SetVisual(DateRangeTextView, FontTypeEnum.Regular, 15, StyleHelper.Instance.Colors.Tertiary.ColorWithAlpha(60), 1, 20f, -0.068f);
                CurrencyTextView.Text = adapter.mAllowance.Currency.Iso;
                StyleHelper.Instance.SetVisual(CurrencyTextView, FontTypeEnum.Regular, 14, StyleHelper.Instance.Colors.Tertiary, 1, 20f, -0.068f);
                // Total of all this country's segment amounts, shown next to the allowance
                // currency.
                AmountTextView.Text = allowanceSegments.Sum(x => x.Amount).ToString();
                StyleHelper.Instance.SetVisual(AmountTextView, FontTypeEnum.Regular, 18, StyleHelper.Instance.Colors.Tertiary, 1, 20f, -0.068f);
                ConfigureFlag(country.Country);
                // The open state is recomputed from the adapter's current flat list, so a recycled
                // holder shows the state of the country it now displays.
                isOpen = adapter.mAllowance.CheckIsAllowanceSplitted(adapter._allowanceSegments, allowanceSegments);
                setArrowIcon();
            }

            /// <summary>
            /// The separator is shown only while opened, and the arrow glyph switches between two
            /// icons.
            /// </summary>
            void setArrowIcon()
            {
                ListItemSeperatorView.Visibility = isOpen ? ViewStates.Visible : ViewStates.Gone;
                ArrowIcon.SetImageDrawable(new FontIconDrawable(ArrowIcon.Context, isOpen ? "\uF3D8" : "\uF3D0", StyleHelper.Instance.Colors.Tertiary, 24, 24, "IonIcons.ttf"));
            }

            /// <summary>
            /// Looks up the flag drawable by name through reflection; a missing country or a failed
            /// lookup shows the fallback flag.
            /// </summary>
            private void ConfigureFlag(Country country)
            {
                if (country != null)
                {
                    try
                    {
                        // GetField returns null when Resource.Drawable has no field with that
                        // name, so the resulting exception is caught below and logged.
                        var drawableId = (int)typeof(Resource.Drawable).GetField(country.VResourceName).GetValue(null);
                        FlagIcon.SetImageResource(drawableId);
                    }
                    catch (Exception ex)
                    {
                        Android.Util.Log.Info(TAG, "Failure to get drawable id.", ex);
                        FlagIcon.SetImageResource(Resource.Drawable.demo_other_expense_flag);
                    }
                }
                else
                {
                    FlagIcon.SetImageResource(Resource.Drawable.demo_other_expense_flag);
                }
            }
        }

        /// <summary>
        /// Holder for one segment row: currency, amount, day, time, and meal and indicator icons
        /// whose visibility and colour follow the segment's flags.
        /// </summary>
        private class AllowanceSegmentViewHolder : ViewHolder<AllowanceSegment>
        {
            public AllowanceSegmentViewHolder(View convertView)
            {
                CurrencyTextView = convertView.FindViewById<TextView>(Resource.Id.currency);
                AmountTextView = convertView.FindViewById<TextView>(Resource.Id.amount);
                DateTextView = convertView.FindViewById<TextView>(Resource.Id.dayTextView);
                TimeTextView = convertView.FindViewById<TextView>(Resource.Id.timeTextView);
                SelectorExtension.setSelector(convertView, null);
                breakfastIcon = convertView.FindViewById<ImageView>(Resource.Id.breakfastIcon);
                lunchIcon = convertView.FindViewById<ImageView>(Resource.Id.lunchIcon);
                dinnerIcon = convertView.FindViewById<ImageView>(Resource.Id.dinnerIcon);
                lodgingIcon = convertView.FindViewById<ImageView>(Resource.Id.lodgingIcon);
                infoIcon = convertView.FindViewById<ImageView>(Resource.Id.infoIcon);
                worknightIcon = convertView.FindViewById<ImageView>(Resource.Id.worknightIcon);
                Indicator7Icon = convertView.FindViewById<ImageView>(Resource.Id.Indicator7);
                Indicator8Icon = convertView.FindViewById<ImageView>(Resource.Id.Indicator8);
                Indicator9Icon = convertView.FindViewById<ImageView>(Resource.Id.Indicator9);
                Indicator10Icon = convertView.FindViewById<ImageView>(Resource.Id.Indicator10);
                ArrowIcon = convertView.FindViewById<ImageView>(Resource.Id.arrowIcon);
                // The icons are set up once per holder, because their glyphs come from labels
                // rather than from the segment. The colour field initializers have already run at
                // this point.
                setIcons();
            }

            /// <summary>
            /// A "material" marker or the flag selects MaterialIcons.ttf and strips the "material-"
            /// prefix; everything else uses IonIcons.ttf. All icons start in the unchecked grey.
            /// </summary>
            private void setIconWithDefaultUnicode(string unicode, ImageView imageView, bool isMaterial = false)
            {
                // The single | evaluates both operands, so either condition alone selects the
                // Material font.
                if (unicode.Contains("material") | isMaterial)
                {
                    imageView.SetImageDrawable(new FontIconDrawable(imageView.Context, unicode.Replace("material-",""), UNCHECKED_ICON_COLOR, 30, 30, MATERIAL_ICON_FILE_NAME));
                }
                else
                {
                    imageView.SetImageDrawable(new FontIconDrawable(imageView.Context, unicode, UNCHECKED_ICON_COLOR, 30, 30, "IonIcons.ttf"));
                }
            }

            /// <summary>
            /// Prefers a glyph taken from the user's label text and falls back to the built-in
            /// default glyph.
            /// </summary>
            private void setImage(ImageView imageView, string defaultUnicode, string updatedUnicode, bool isMaterial = false)
            {
                try
                {
                    // Turns escape sequences written in the label text into actual characters; a
                    // null label makes Unescape throw, which leads to the default glyph.
                    string charConverstion = System.Text.RegularExpressions.Regex.Unescape(updatedUnicode);
                    var charA = new FontIconDrawable(imageView.Context, charConverstion, UNCHECKED_ICON_COLOR, 30, 30, "IonIcons.ttf");
                    if (charA != null)
                        setIconWithDefaultUnicode(charConverstion, imageView);
                    else
                        setIconWithDefaultUnicode(defaultUnicode, imageView, isMaterial);
                }
                catch (Exception)
                {
                    // Any failure, whether from unescaping or from building the drawable, falls
                    // back to the default glyph with the caller's font choice.
                    setIconWithDefaultUnicode(defaultUnicode, imageView, isMaterial);
                }
            }

            /// <summary>
            /// Each icon's glyph can be overridden per logged-in user through its label; defaults
            /// marked "material-" are passed with isMaterial true. Indicators 7 to 10 share one
            /// default glyph.
            /// </summary>
            private void setIcons()
            {
                setImage(breakfastIcon, "\uF13C", Labels.GetLoggedUserLabel(Labels.LabelEnum.BreakfastLabel), false);
                setImage(lunchIcon, "\uF36C", Labels.GetLoggedUserLabel(Labels.LabelEnum.LunchLabel), false);
                setImage(dinnerIcon, "\uF26F", Labels.GetLoggedUserLabel(Labels.LabelEnum.DinnerLabel), false);
                setImage(lodgingIcon, "material-\uF178", Labels.GetLoggedUserLabel(Labels.LabelEnum.LodgingLabel), true);
                setImage(infoIcon, "\uF1A0", Labels.GetLoggedUserLabel(Labels.LabelEnum.InfoLabel), false);
                setImage(worknightIcon, "material-\uF1B7", Labels.GetLoggedUserLabel(Labels.LabelEnum.WorkNightLabel), true);
                setImage(Indicator7Icon, "\uF311", Labels.GetLoggedUserLabel(Labels.LabelEnum.Indicator7), false);
                setImage(Indicator8Icon, "\uF311", Labels.GetLoggedUserLabel(Labels.LabelEnum.Indicator8), false);
                setImage(Indicator9Icon, "\uF311", Labels.GetLoggedUserLabel(Labels.LabelEnum.Indicator9), false);
                setImage(Indicator10Icon, "\uF311", Labels.GetLoggedUserLabel(Labels.LabelEnum.Indicator10), false);
            }

            /// <summary>
            /// Grey marks a flag that is off; the primary style colour is read once when the holder
            /// is created.
            /// </summary>
            private Color UNCHECKED_ICON_COLOR = Color.ParseColor("#D7D7D7");
            private Color CHECKED_ICON_COLOR = StyleHelper.Instance.Colors.Primary;

            TextView CurrencyTextView;
            TextView AmountTextView;
            TextView DateTextView;
            TextView TimeTextView;
            ImageView breakfastIcon;
            ImageView lunchIcon;
            ImageView dinnerIcon;
            ImageView lodgingIcon;
            ImageView infoIcon;
            ImageView worknightIcon;
            ImageView Indicator7Icon;
            ImageView Indicator8Icon;
            ImageView Indicator9Icon;
            ImageView Indicator10Icon;
            ImageView ArrowIcon;

            const string DATE_FORMAT = "ddd dd MMM";
            const string MATERIAL_ICON_FILE_NAME = "MaterialIcons.ttf";
            /// <summary>
            /// The literal prefix is copied into the formatted time, for example "  | 14:30" when
            /// the device formatter is "HH:mm".
            /// </summary>
            readonly string TIME_FORMAT = "  | " + DeviceUtility.Instance.TimeFormatter;

            /// <summary>
            /// Fills the texts, then updates the icons for this segment; it needs the segment's
            /// currency and DateFrom to be present.
            /// </summary>
            public override void BindView(AllowanceSegment allowanceSegment)
            {
                CurrencyTextView.Text = allowanceSegment.Currency.Iso;
                StyleHelper.Instance.SetVisual(CurrencyTextView, FontTypeEnum.Regular, 14, StyleHelper.Instance.Colors.Tertiary, 1, 20f, -0.034f);
                AmountTextView.Text = allowanceSegment.Amount.ToString();
                StyleHelper.Instance.SetVisual(AmountTextView, FontTypeEnum.Regular, 18, StyleHelper.Instance.Colors.Tertiary, 1, 20f, -0.068f);
                DateTextView.Text = allowanceSegment.DateFrom.Value.ToString(DATE_FORMAT);
                StyleHelper.Instance.SetVisual(DateTextView, FontTypeEnum.Regular, 18, StyleHelper.Instance.Colors.Tertiary, 1, 20f, -0.068f);
                // The last row of the flat list shows its end time and every other row shows its
                // start time, so a chain of segments reads as consecutive times.
                TimeTextView.Text = (allowanceSegment.IsLast ? allowanceSegment.DateTo.Value : allowanceSegment.DateFrom.Value).ToString(TIME_FORMAT);
                StyleHelper.Instance.SetVisual(TimeTextView, FontTypeEnum.Regular, 18,StyleHelper.Instance.Colors.Tertiary, 1, 20f, -0.034f);

                ConfigureIcons(allowanceSegment);

                ArrowIcon.SetImageDrawable(new FontIconDrawable(ArrowIcon.Context, "\uF3D1", StyleHelper.Instance.Colors.Tertiary, 21, 21, "IonIcons.ttf"));
            }

            /// <summary>
            /// An icon is visible only when its CanShow flag is set, and it is tinted with the
            /// primary colour only when its value flag is also set; otherwise it stays grey.
            /// </summary>
            private void ConfigureIcons(AllowanceSegment allowanceSegment)
            {
                //Breakfast
                breakfastIcon.Visibility = (allowanceSegment.CanShowBreakfast) ? ViewStates.Visible : ViewStates.Gone;
                breakfastIcon.SetColorFilter((allowanceSegment.CanShowBreakfast && allowanceSegment.Breakfast) ? CHECKED_ICON_COLOR : UNCHECKED_ICON_COLOR);
                //Lunch
                lunchIcon.Visibility = (allowanceSegment.CanShowLunch) ? ViewStates.Visible : ViewStates.Gone;
                lunchIcon.SetColorFilter((allowanceSegment.CanShowLunch && allowanceSegment.Lunch) ? CHECKED_ICON_COLOR : UNCHECKED_ICON_COLOR);
                //Dinner
                dinnerIcon.Visibility = (allowanceSegment.CanShowDinner) ? ViewStates.Visible : ViewStates.Gone;
                dinnerIcon.SetColorFilter((allowanceSegment.CanShowDinner && allowanceSegment.Dinner) ? CHECKED_ICON_COLOR : UNCHECKED_ICON_COLOR);
                //Lodging
                lodgingIcon.Visibility = (allowanceSegment.CanShowLodging) ? ViewStates.Visible : ViewStates.Gone;
                lodgingIcon.SetColorFilter((allowanceSegment.CanShowLodging && allowanceSegment.Lodging) ? CHECKED_ICON_COLOR : UNCHECKED_ICON_COLOR);
                //Info
                infoIcon.Visibility = (allowanceSegment.CanShowInfo) ? ViewStates.Visible : ViewStates.Gone;
                infoIcon.SetColorFilter((allowanceSegment.CanShowInfo && allowanceSegment.Info) ? CHECKED_ICON_COLOR : UNCHECKED_ICON_COLOR);
                //Worknight
                worknightIcon.Visibility = (allowanceSegment.CanShowWorkNight) ? ViewStates.Visible : ViewStates.Gone;
                worknightIcon.SetColorFilter((allowanceSegment.CanShowWorkNight && allowanceSegment.WorkNight) ? CHECKED_ICON_COLOR : UNCHECKED_ICON_COLOR);
                //Indicator7
                Indicator7Icon.Visibility = (allowanceSegment.CanShowIndicator7) ? ViewStates.Visible : ViewStates.Gone;
                Indicator7Icon.SetColorFilter((allowanceSegment.CanShowIndicator7 && allowanceSegment.Indicator7) ? CHECKED_ICON_COLOR : UNCHECKED_ICON_COLOR);
                //Indicator8
                Indicator8Icon.Visibility = (allowanceSegment.CanShowIndicator8) ? ViewStates.Visible : ViewStates.Gone;
                Indicator8Icon.SetColorFilter((allowanceSegment.CanShowIndicator8 && allowanceSegment.Indicator8) ? CHECKED_ICON_COLOR : UNCHECKED_ICON_COLOR);
                //Indicator9
                Indicator9Icon.Visibility = (allowanceSegment.CanShowIndicator9) ? ViewStates.Visible : ViewStates.Gone;
                Indicator9Icon.SetColorFilter((allowanceSegment.CanShowIndicator9 && allowanceSegment.Indicator9) ? CHECKED_ICON_COLOR : UNCHECKED_ICON_COLOR);
                //Indicator10
                Indicator10Icon.Visibility = (allowanceSegment.CanShowIndicator10) ? ViewStates.Visible : ViewStates.Gone;
                Indicator10Icon.SetColorFilter((allowanceSegment.CanShowIndicator10 && allowanceSegment.Indicator10) ? CHECKED_ICON_COLOR : UNCHECKED_ICON_COLOR);
            }

            private void ConfigureFlag(AllowanceSegment allowanceSegment)
            {
                if (allowanceSegment.Country != null)
                {
                    try
                    {
                        var drawableId = (int)typeof(Resource.Drawable).GetField(allowanceSegment.Country.VResourceName).GetValue(null);
                        ArrowIcon.SetImageResource(drawableId);
                    }
                    catch (Exception ex)
                    {
                        Android.Util.Log.Info(TAG, "Failure to get drawable id.", ex);
                        ArrowIcon.SetImageResource(Resource.Drawable.demo_other_expense_flag);
                    }
                }
                else
                {
                    ArrowIcon.SetImageResource(Resource.Drawable.demo_other_expense_flag);
                }
            }
        }
    }
}
