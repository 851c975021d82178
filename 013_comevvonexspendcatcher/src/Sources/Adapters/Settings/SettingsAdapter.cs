/*
 * Backs the settings screen with a list of Settings items rendered as headers, tappable list rows,
 * an auto-snap sensitivity slider and an optional deputy warning row at the top. The constructor
 * loads the stored sensitivity into LoggedUser before building the items, because the slider item
 * copies its starting value from LoggedUser. GetView picks a layout and a view holder by item
 * type. The slider holder writes every move into LoggedUser and its bound item, and on release
 * calls setSensitivityValue to store the value in shared preferences, so the next construction
 * starts from it. Delete taps on the deputy warning are re-raised as OnDeputyWarningDeleteClicked.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core;
using Galrolia.Core.Business;
using Plugin.Connectivity;

namespace com.evvonex.spendcatcher.Sources.Adapters.Settings
{
    public class SettingsAdapter : Android.Widget.BaseAdapter<Galrolia.Core.Business.Settings>
    {
        /// <summary>
        /// Raised with this adapter as sender and null arguments when the deputy warning row
        /// reports a delete tap.
        /// </summary>
        public event EventHandler OnDeputyWarningDeleteClicked = delegate { };

        public List<Galrolia.Core.Business.Settings> mList;
        private Android.App.Activity mActivity;
        /// <summary>
        /// Default shared preferences, which hold the sensitivity under SCANBOT_SENSITIVITY_KEY as
        /// a float fraction.
        /// </summary>
        private ISharedPreferences prefs;
        public AndroidX.Fragment.App.FragmentManager FragmentManager { get; set; }
        public SettingsAdapter(AndroidX.Fragment.App.FragmentManager fragmentManager, Android.App.Activity activity)
        {
            this.FragmentManager = fragmentManager;
            this.mActivity = activity;
            prefs = AndroidXUtils.GetDefaultSharedPreferences();
            // -1 is the default passed to GetFloat, so it stands for no stored value, and the
            // fallback is 0.33, shown by the slider as 33%. A stored value is read again under the
            // same key.
            if (prefs.GetFloat(AppExtensionSharedKeys.SCANBOT_SENSITIVITY_KEY, -1) == -1)
            {
                Galrolia.Core.Business.LoggedUser.Instance.Preferences.AutoSnapSensitivity = 0.33f;
            }
            else
            {
                LoggedUser.Instance.Preferences.AutoSnapSensitivity = prefs.GetFloat(AppExtensionSharedKeys.SCANBOT_SENSITIVITY_KEY, -1);
            }
            GetSettingList();
        }

        /// <summary>
        /// Persists the current LoggedUser sensitivity with Commit, which writes synchronously. It
        /// runs when the user lifts a finger from the slider, so values passed during a drag are
        /// kept only in memory.
        /// </summary>
        public void setSensitivityValue()
        {
            if (prefs == null)
                prefs = AndroidXUtils.GetDefaultSharedPreferences();
            prefs.Edit().PutFloat(AppExtensionSharedKeys.SCANBOT_SENSITIVITY_KEY, Galrolia.Core.Business.LoggedUser.Instance.Preferences.AutoSnapSensitivity).Commit();
        }

        /// <summary>
        /// Builds mList from labels and LoggedUser values as they are at call time. The slider
        /// keeps the sensitivity as a whole percentage: 0.33 becomes 33 after the cast truncates.
        /// </summary>
        private void GetSettingList()
        {
            // Rows are built in display order. The slider value starts from LoggedUser here, and
            // later slider moves update both LoggedUser and this item.
            mList = new List<Galrolia.Core.Business.Settings> {
                new Galrolia.Core.Business.Settings
                {
                    PrimaryText = Labels.GetLoggedUserLabel(Labels.LabelEnum.APP_INFO_32),
                    Type = Galrolia.Core.Business.Settings.SettingsItemType.Header
                },
                new Galrolia.Core.Business.Settings
                {
                    Icon = "\uF301",
                    ArrowIcon = "\uF3D1",
                    SecondaryText = Labels.GetLoggedUserLabel(Labels.LabelEnum.EXTEND_OPTIONS),
                    SelectedText = LoggedUser.Instance.Language.LanguageLongName,
                    Type = Galrolia.Core.Business.Settings.SettingsItemType.List
                },
                new Galrolia.Core.Business.Settings
                {
                    Icon = "\uF16C",
                    ArrowIcon = "\uF3D1",
                    SecondaryText = Labels.GetLoggedUserLabel(Labels.LabelEnum.KB_HELP_136),
                    Type = Galrolia.Core.Business.Settings.SettingsItemType.List
                },
                new Galrolia.Core.Business.Settings
                {
                    PrimaryText = Labels.GetLoggedUserLabel(Labels.LabelEnum.SCANBOT_SCANNING_29),
                    Type = Galrolia.Core.Business.Settings.SettingsItemType.Header
                },
                new Galrolia.Core.Business.Settings
                {
                    SensitivityValue =  (int)(LoggedUser.Instance.Preferences.AutoSnapSensitivity * 100),
                    Type = Galrolia.Core.Business.Settings.SettingsItemType.Slider
                }
            };
            // The deputy warning row goes in front of everything and shifts every other row down
            // by one, so the first header then sits at position 1.
            if (Galrolia.Core.Business.LoggedUser.Instance.CanShowDeputyWarning)
            {
                mList.Insert(0, new Galrolia.Core.Business.Settings { Type = Galrolia.Core.Business.Settings.SettingsItemType.DeputyWarning });
            }
        }

        /// <summary>
        /// Uses the item's own IsEnabled flag and falls back to the base behaviour only when the
        /// indexer yields null for an out-of-range position.
        /// </summary>
        public override bool IsEnabled(int position)
        {
            return this[position]?.IsEnabled ?? base.IsEnabled(position);
        }

        public override Galrolia.Core.Business.Settings this[int position]
        {
            get
            {
                // Returns null instead of throwing when the list is empty or the position is at or
                // beyond Count.
                if (mList != null && mList.Count() > 0 && position < mList.Count)
                {
                    return mList[position];
                }
                return null;
            }
        }

        public override int Count
        {
            get
            {
                // mList is built in the constructor, so Count is 6 when the deputy warning is
                // shown and 5 otherwise.
                return mList.Count;
            }
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        /// <summary>
        /// Each row type reuses convertView only if its Tag holds that type's holder. A recycled
        /// view from another row type, or one without a tag, is replaced by a freshly inflated
        /// layout of the right kind.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var settings = mList[position];
            switch (settings.Type)
            {
                case Galrolia.Core.Business.Settings.SettingsItemType.List:
                    ListViewHolder listViewHolder = null;
                    if (convertView == null || convertView.Tag == null || !(convertView.Tag is ListViewHolder))
                    {
                        convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.SettingsListRow, parent, false);
                        listViewHolder = new ListViewHolder(convertView);
                        convertView.Tag = listViewHolder;
                    }
                    else
                    {
                        listViewHolder = convertView.Tag as ListViewHolder;
                    }
                    listViewHolder.BindView(this[position]);
                    break;
                case Galrolia.Core.Business.Settings.SettingsItemType.Header:
                    HeaderViewHolder headerViewHolder = null;
                    if (convertView == null || convertView.Tag == null || !(convertView.Tag is HeaderViewHolder))
                    {
                        convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.SettingsHeaderRow, parent, false);
                        // IsfirstHeader is true only at position 0, and when the deputy warning
                        // row is present no header sits there.
                        headerViewHolder = new HeaderViewHolder(convertView, position == 0);
                        convertView.Tag = headerViewHolder;
                    }
                    else
                    {
                        headerViewHolder = convertView.Tag as HeaderViewHolder;
                        headerViewHolder.IsfirstHeader = (position == 0);
                    }

                    headerViewHolder.BindView(this[position].PrimaryText);
                    break;
                case Galrolia.Core.Business.Settings.SettingsItemType.Slider:
                    SliderViewHolder sliderViewHolder = null;
                    if (convertView == null || convertView.Tag == null || !(convertView.Tag is SliderViewHolder))
                    {
                        convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.SensitiveChangeRow, parent, false);
                        sliderViewHolder = new SliderViewHolder(convertView, this);
                        convertView.Tag = sliderViewHolder;
                    }
                    else
                    {
                        sliderViewHolder = convertView.Tag as SliderViewHolder;
                    }
                    sliderViewHolder.BindView(this[position]);
                    break;
                case Galrolia.Core.Business.Settings.SettingsItemType.DeputyWarning:
                    // The delete handler is attached only when a new holder is created, so this
                    // adapter adds no second subscription when a holder is reused.
                    if (convertView == null || convertView.Tag == null || !(convertView.Tag is DeputyWarningViewHolder))
                    {
                        convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.DeputyWarningRow, parent, false);
                        var viewHolder = new DeputyWarningViewHolder(convertView);
                        if (viewHolder is DeputyWarningViewHolder)
                        {
                            ((DeputyWarningViewHolder)viewHolder).OnDeputyWarningDeleteClicked += (s, a) => OnDeputyWarningDeleteClicked?.Invoke(this, null);
                        }
                        convertView.Tag = viewHolder;
                    }
                    var dw = convertView.Tag as DeputyWarningViewHolder;
                    // The warning row binds no item data; an empty string is passed.
                    dw.BindView(string.Empty);
                    break;
                // Any other item type returns convertView unchanged, which may be null.
                default:
                    break;
            }
            return convertView;
        }

        /// <summary>
        /// Holds the icon, main text, selected-value text and arrow of a list row. The row's root
        /// view is cast to RelativeLayout, so the inflated layout's root must be one.
        /// </summary>
        private class ListViewHolder : ViewHolder<Galrolia.Core.Business.Settings>
        {
            public ListViewHolder(View convertView)
            {
                Text = convertView.FindViewById<TextView>(Resource.Id.textView);
                SelectedText = convertView.FindViewById<TextView>(Resource.Id.textView1);
                Image = convertView.FindViewById<ImageView>(Resource.Id.imageView);
                ArrowImage = convertView.FindViewById<ImageView>(Resource.Id.dialogArrow);
                ((RelativeLayout)convertView).setSelector(null);
            }

            private TextView Text { get; set; }
            private TextView SelectedText { get; set; }
            private ImageView Image { get; set; }
            private ImageView ArrowImage { get; set; }
            /// <summary>
            /// The leading icon comes from the item's Icon glyph at 21 by 24, and the trailing
            /// arrow always uses a fixed glyph at 15 by 15 in the secondary colour. Both texts use
            /// size 18 and the tertiary colour and differ only in font weight.
            /// </summary>
            public override void BindView(Galrolia.Core.Business.Settings settings)
            {

                FontIconDrawable fontIconDrawable = new FontIconDrawable
                    (Image.Context,
                    settings.Icon,
                    StyleHelper.Instance.Colors.Secondary,
                    21,
                    24,
                    "IonIcons.ttf");
                Image.SetImageDrawable(fontIconDrawable);
                Text.Text = settings.SecondaryText;
                StyleHelper.Instance.SetVisual(Text, FontTypeEnum.Regular, 18, StyleHelper.Instance.Colors.Tertiary, 1f, 20f, -0.034f);
                SelectedText.Text = settings.SelectedText;
                StyleHelper.Instance.SetVisual(SelectedText, FontTypeEnum.Medium, 18, StyleHelper.Instance.Colors.Tertiary, 1f, 20f, -0.034f);
                FontIconDrawable drawable = new FontIconDrawable
                    (Image.Context,
                    "\uF3D1",
                    StyleHelper.Instance.Colors.Secondary,
                    15,
                    15,
                    "IonIcons.ttf");
                ArrowImage.SetImageDrawable(drawable);
            }

            /// <summary>
            /// Changes alignment and gravity of the main text only.
            /// </summary>
            public void SetTextAlignMent(TextAlignment alignment, GravityFlags gravityFlags)
            {
                Text.TextAlignment = alignment;
                Text.Gravity = gravityFlags;
            }
        }

        private class HeaderViewHolder : ViewHolder<string>
        {
            public bool IsfirstHeader = false;
            public HeaderViewHolder(View convertView, bool isfirstHeader)
            {
                Text = convertView.FindViewById<TextView>(Resource.Id.textViewHeader);
            }

            private TextView Text { get; set; }
            /// <summary>
            /// Only the top margin is changed, to 20, and the other three margins are kept. The
            /// layout parameters are cast to LinearLayout.LayoutParams, so the header text must sit
            /// inside a LinearLayout.
            /// </summary>
            public override void BindView(string details)
            {

                Text.Text = details;
                StyleHelper.Instance.SetVisual(Text, FontTypeEnum.Regular, 15, StyleHelper.Instance.Colors.Tertiary, 0.5f, 20f, -0.049f);
                var param = (LinearLayout.LayoutParams)Text.LayoutParameters;
                param.SetMargins(param.LeftMargin, 20, param.RightMargin, param.BottomMargin);
                Text.LayoutParameters = param;
            }
        }
        private class SliderViewHolder : ViewHolder<Galrolia.Core.Business.Settings>
        {
            /// <summary>
            /// Handlers are attached once per holder here, so a reused row does not stack them.
            /// Each progress change updates the label, the bound item and LoggedUser as a fraction:
            /// progress 45 gives "45%", SensitivityValue 45 and AutoSnapSensitivity 0.45. Only
            /// StopTrackingTouch persists the value, through the adapter.
            /// </summary>
            public SliderViewHolder(View convertView, SettingsAdapter adapter)
            {
                LeftIcon = convertView.FindViewById<ImageView>(Resource.Id.first_icon);
                SeekBar = convertView.FindViewById<SeekBar>(Resource.Id.sensativity_seek_bar);
                Value = convertView.FindViewById<TextView>(Resource.Id.sensativity_value);

                SeekBar.ProgressChanged += (s, e) =>
                {
                    Value.Text = e.Progress.ToString() + "%";
                    if (BoundSettings != null)
                        BoundSettings.SensitivityValue = e.Progress;
                    Galrolia.Core.Business.LoggedUser.Instance.Preferences.AutoSnapSensitivity = e.Progress / 100f;
                };
                SeekBar.StopTrackingTouch += (s, e) => adapter.setSensitivityValue();
            }

            private TextView Value { get; set; }
            private ImageView LeftIcon { get; set; }
            private SeekBar SeekBar { get; set; }
            private Galrolia.Core.Business.Settings BoundSettings { get; set; }

            public override void BindView(Galrolia.Core.Business.Settings settings)
            {
                // This binds the item's value, which the slider keeps current as it moves.
                BoundSettings = settings;
                // BoundSettings is set before Progress, so any ProgressChanged raised by this
                // assignment writes into the item being bound and not into the one this row showed
                // before.
                SeekBar.Progress = settings.SensitivityValue;
                Value.Text = settings.SensitivityValue.ToString() + "%";
                StyleHelper.Instance.SetVisual(Value, FontTypeEnum.Regular, 16, StyleHelper.Instance.Colors.Tertiary, 1f, 20f, -0.034f);
            }
        }
    }
}
