/*
 * Lets the user pick any number of lookup items for the field held in CommonActivity.Field, and
 * writes the choice back as one string of ids. The selection lives in the adapter's
 * SelectedLookupItems. OnCreateView seeds it from the field's current value split on " - ". Row
 * clicks, the adapter's own checkbox clicks and the select-all box all change it or react to it,
 * and each then resyncs the select-all box, the toolbar title and the OK button. A text box
 * filters the adapter, and scrolling or the Search key hides the keyboard. OK stores the sorted, "
 * - "-joined ids when they differ from the current value, then finishes the activity.
 */
using System.Collections.Generic;
using System.Linq;

using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

using AndroidX.Fragment.App;

using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Helpers;

using Galrolia.Core.Business;

using static com.evvonex.spendcatcher.Helpers.StyleHelper;

namespace com.evvonex.spendcatcher
{
    public class MultiSelectComboListFragment : Fragment
    {
        /// <summary>
        /// Used as both width and height of every glyph drawable in this fragment.
        /// </summary>
        private const int DEFAULT_FONT_ICON_SIZE = 24;
        private static readonly string SEARCH_ICON = "\uF375";

        private MultiSelectComboDialogAdapter mMultiSelectComboDialogAdapter;
        private ListView mListView;
        private EditText filterText;
        private CheckBox SelectAllcheckbox;
        private TextView TitleLabel;
        private TextView OkLabel;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            HasOptionsMenu = true;

            // Built in OnCreate, before OnCreateView, because OnCreateView seeds the adapter's
            // SelectedLookupItems. LookupItems must already resolve from CommonActivity.Field at
            // this point.
            mMultiSelectComboDialogAdapter = new MultiSelectComboDialogAdapter(Activity, LookupItems);
            // The adapter reports its own checkbox toggles here. The handler only resyncs the
            // select-all box and the top bar; it does not change the selection itself.
            mMultiSelectComboDialogAdapter.OnLookupItemCheckBoxClicked += MultiSelectComboDialogAdapter_CheckBoxClicked;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.fragment_multiselectcombo_list, container, false);

            //Initial states
            filterText = view.FindViewById<EditText>(Resource.Id.filter_text);
            filterText.Hint = Labels.GetLoggedUserLabel(Labels.LabelEnum.FILTER_PLACEHOLDER_116_COL);

            filterText.SetFilters(new IInputFilter[] { new EmojiFilter(false) });
            // The listener hides the keyboard on Search and returns false, so the default IME
            // handling still runs.
            filterText.SetOnEditorActionListener(new CustomEditorActionListener(this));
            StyleHelper.Instance.SetVisual(filterText, FontTypeEnum.Regular, 16, Color.Black, 1.0f, 20f, -0.034f);

            mListView = view.FindViewById<ListView>(Resource.Id.fragment_multiselectcombo_listview);
            mListView.Divider = new ColorDrawable(Color.ParseColor("#F7F8FA"));
            mListView.Selector = new StateListDrawable();
            mListView.SetOnScrollListener(new CustomScrollListener(this));
            // Two density-independent pixels converted to pixels, e.g. 2 * 3.0 = 6 px on a screen
            // with density 3.0.
            mListView.DividerHeight = (int)(2 * Resources.DisplayMetrics.Density);

            // The stored value uses the same " - "-delimited id format that DelimitedLookupIds
            // produces. For example, "B - A" splits into ["B", "A"], and the items whose Id is
            // exactly A or B are added. Ids that match no LookupItem are dropped.
            if (CommonActivity.Field.Value != null)
            {
                List<string> SelectedLookupIds = new List<string>(CommonActivity.Field.Value.ToString().Split(new[] { " - " }, System.StringSplitOptions.None));
                foreach (LookupItem lookup in LookupItems)
                {
                    if (SelectedLookupIds.Contains(lookup.Id))
                        SelectedLookupItems.Add(lookup);
                }
            }

            mListView.Adapter = mMultiSelectComboDialogAdapter;

            // The select-all box starts unchecked and Gone; later code updates Checked but never
            // its visibility.
            SelectAllcheckbox = view.FindViewById<CheckBox>(Resource.Id.select_all_checkbox);
            SelectAllcheckbox.Checked = false;
            SelectAllcheckbox.Visibility = ViewStates.Gone;

            SelectAllcheckbox.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.SELECT_POLICIES_COL);
            SelectAllcheckbox.SetTextColor(StyleHelper.Instance.Colors.Tertiary);
            SetCheckBoxDrawable(SelectAllcheckbox.Checked, SelectAllcheckbox);
            StyleHelper.Instance.SetVisual(SelectAllcheckbox, FontTypeEnum.Regular, 16, StyleHelper.Instance.Colors.Tertiary, 1.0f, 20f, -0.053f);
            // Redraws the glyph on every change of Checked, whether it comes from the user or from
            // UpdateSelectAllCheckbox.
            SelectAllcheckbox.CheckedChange += (sender, e) => { SetCheckBoxDrawable(e.IsChecked, SelectAllcheckbox); };

            //Click events
            SelectAllcheckbox.Click += (sender, e) => { HandleSelectAll(SelectAllcheckbox.Checked); };
            ///This click event just add or remove lookup item from Collection.
            mListView.ItemClick += (sender, e) =>
                                    {
                                        // The position indexes the adapter's current rows, so the
                                        // item read is whatever that row shows, filtered or not.
                                        // Models that are not LookupItem are ignored.
                                        Model model = mMultiSelectComboDialogAdapter[e.Position];
                                        if (model is LookupItem)
                                        {
                                            LookupItem lookupItem = (LookupItem)model;
                                            if (!SelectedLookupItems.Contains(lookupItem))
                                                SelectedLookupItems.Add(lookupItem);
                                            else
                                                SelectedLookupItems.Remove(lookupItem);
                                            UpdateSelectAllCheckbox();
                                            RefreshTopBar();
                                            mMultiSelectComboDialogAdapter.NotifyDataSetChanged();
                                        }
                                    };
            filterText.TextChanged += (sender, e) =>
                                      {
                                          // The flag is true only for non-blank text, so
                                          // whitespace alone leaves filtered mode off, yet the
                                          // text is still handed to the filter.
                                          mMultiSelectComboDialogAdapter.mFilterIsInvoked = !string.IsNullOrWhiteSpace(e.Text.ToString());
                                          mMultiSelectComboDialogAdapter.Filter.InvokeFilter(e.Text.ToString());
                                      };

            //set icons
            ImageView searchIcon = view.FindViewById<ImageView>(Resource.Id.seacrh_filter);
            FontIconDrawable iconSearch = new FontIconDrawable(searchIcon.Context, SEARCH_ICON, StyleHelper.Instance.Colors.Secondary, DEFAULT_FONT_ICON_SIZE, DEFAULT_FONT_ICON_SIZE, "IonIcons.ttf");
            searchIcon.SetImageDrawable(iconSearch);
            searchIcon.SetScaleType(ImageView.ScaleType.Center);

            //Top Bar initial state
            TitleLabel = Activity.FindViewById<TextView>(Resource.Id.textview_toolbar);
            ImageView fabStickyHeader = Activity.FindViewById<ImageView>(Resource.Id.fab_sticky_header);
            if (fabStickyHeader != null)
            {
                fabStickyHeader.Visibility = ViewStates.Gone;
            }

            OkLabel = Activity.FindViewById<TextView>(Resource.Id.done_button);
            OkLabel.Visibility = ViewStates.Visible;
            OkLabel.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.OK_500031_BTN);
            StyleHelper.Instance.SetVisual(OkLabel, VisualInfoCategoryEnum.MainInfo);
            OkLabel.Click += OkLabel_Click;

            (this.Activity as CommonActivity).SupportActionBar?.SetIcon(null);

            // Run once here, so the title count and the OK visibility match the seeded selection
            // before the first display.
            UpdateSelectAllCheckbox();
            RefreshTopBar();

            return view;
        }

        private void OkLabel_Click(object sender, System.EventArgs e)
        {
            // If the value is not a string, the as cast gives null and Equals is false, so the new
            // ids are written. For example, selecting A and B writes "A - B" unless the value
            // already equals it.
            if (!DelimitedLookupIds.Equals(CommonActivity.Field.Value as string))
                CommonActivity.Field.Value = DelimitedLookupIds;
            Activity.Finish();
        }

        /// <summary>
        /// OnScroll is empty. Any change of scroll state, including the return to idle, hides the
        /// keyboard.
        /// </summary>
        private class CustomScrollListener : Java.Lang.Object, AbsListView.IOnScrollListener
        {
            private MultiSelectComboListFragment fragment;

            public CustomScrollListener(MultiSelectComboListFragment fragment)
            {
                this.fragment = fragment;
            }

            public void OnScroll(AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount)
            {
            }

            public void OnScrollStateChanged(AbsListView view, [GeneratedEnum] ScrollState scrollState)
            {
                fragment.hideKeyboard();
            }
        }

        private class CustomEditorActionListener : Java.Lang.Object, TextView.IOnEditorActionListener
        {
            private MultiSelectComboListFragment fragment;

            public CustomEditorActionListener(MultiSelectComboListFragment fragment)
            {
                this.fragment = fragment;
            }

            public bool OnEditorAction(TextView v, [GeneratedEnum] ImeAction actionId, KeyEvent e)
            {
                // Only the Search action hides the keyboard, and false leaves the action
                // unconsumed for other handlers.
                if (actionId == ImeAction.Search)
                    fragment.hideKeyboard();

                return false;
            }
        }

        private void MultiSelectComboDialogAdapter_CheckBoxClicked(bool isChecked)
        {
            UpdateSelectAllCheckbox();
            RefreshTopBar();
        }

        private void RefreshTopBar()
        {
            // The header style is reapplied on every refresh, before the title text is set.
            if (TitleLabel != null)
                StyleHelper.Instance.SetVisual(TitleLabel, VisualInfoCategoryEnum.Header);
            // With something chosen, OK is shown and the title carries the count, e.g. "Projects
            // (3)". With nothing chosen, OK is hidden only for mandatory fields, so an optional
            // field can still be confirmed with an empty selection.
            if (SelectedLookupItems.Count > 0)
            {
                ToggleOkButton(true);
                RefreshTitle(CommonActivity.Field.Title + " (" + SelectedLookupItems.Count + ")");
            }
            else
            {
                if (CommonActivity.Field.Permission == FieldPermissionEnum.Mandatory)
                    ToggleOkButton(false);
                else
                    ToggleOkButton(true);
                RefreshTitle(CommonActivity.Field.Title);
            }
        }

        private void ToggleOkButton(bool isVisible)
        {
            if (OkLabel != null)
            {
                OkLabel.Visibility = isVisible ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        private void RefreshTitle(string title)
        {
            if (TitleLabel != null)
                TitleLabel.Text = title;
        }

        ///This method changes 'checked' property to true and false only.
        private void UpdateSelectAllCheckbox()
        {
            // When all items are selected the box is checked, and when fewer are it is unchecked.
            // With no lookup items and nothing selected, 0 == 0, so the box is checked. If the
            // selection count exceeds the item count, neither branch runs and the box keeps its
            // state.
            if (SelectAllcheckbox != null)
            {
                if (SelectedLookupItems.Count == LookupItems.Count)
                {
                    SelectAllcheckbox.Checked = true;  //check if all items showed
                    SetCheckBoxDrawable(SelectAllcheckbox.Checked, SelectAllcheckbox);
                }
                else if (SelectedLookupItems.Count < LookupItems.Count)
                {
                    SelectAllcheckbox.Checked = false;
                    SetCheckBoxDrawable(SelectAllcheckbox.Checked, SelectAllcheckbox);
                }
            }
        }

        ///This method just do these 3 things independed of the fields:
        ///      - recreates the list of selected
        ///      - notifiy the model to change SelectedLookupItems property
        ///      - notifies the list to change the icon checkboxes
        private void HandleSelectAll(bool isChecked)
        {
            // Clearing before refilling keeps the selection free of duplicates. For example, with
            // 5 items of which 2 are selected, checking the box leaves all 5 selected once each.
            // UpdateSelectAllCheckbox is not called here because the box already holds the state.
            if (isChecked)  //like a 'select_all' button 
            {
                SelectedLookupItems.Clear();

                for (int i = 0; i < LookupItems.Count; i++)
                {
                    SelectedLookupItems.Add(LookupItems[i]);
                }
            }
            else //not 'unselect_all' button
                SelectedLookupItems.Clear();

            RefreshTopBar();

            mMultiSelectComboDialogAdapter.NotifyDataSetChanged();
        }

        /// <summary>
        /// Public. The checked state gets a green glyph and the unchecked state a Tertiary-coloured
        /// glyph, both drawn from the IonIcons font.
        /// </summary>
        public void SetCheckBoxDrawable(bool isChecked, CheckBox check)
        {
            if (isChecked) //this is because of ChangeEvent
                check.SetButtonDrawable(
                    new FontIconDrawable(Activity,
                                         "\uF14A",
                                         Color.ParseColor("#66BC48"),
                                         DEFAULT_FONT_ICON_SIZE, DEFAULT_FONT_ICON_SIZE, "IonIcons.ttf"));
            else
                check.SetButtonDrawable(
                    new FontIconDrawable(Activity,
                                         "\uF1F6",
                                         StyleHelper.Instance.Colors.Tertiary,
                                         DEFAULT_FONT_ICON_SIZE, DEFAULT_FONT_ICON_SIZE, "IonIcons.ttf"));
        }

        private void hideKeyboard()
        {
            // Focus is cleared first, then the keyboard is hidden using the filter box's window
            // token.
            filterText.ClearFocus();

            InputMethodManager imm = (InputMethodManager)Activity.GetSystemService(Context.InputMethodService);
            imm.HideSoftInputFromWindow(filterText.WindowToken, 0);
        }

        private LookupItems SelectedLookupItems => mMultiSelectComboDialogAdapter?.SelectedLookupItems;

        /// <summary>
        /// Ids are sorted with the default string comparer, so the result does not depend on click
        /// order: selecting B and then A yields "A - B". An empty selection yields an empty string.
        /// </summary>
        public string DelimitedLookupIds => System.String.Join(" - ", SelectedLookupItems.OrderBy(x => x.Id).Select(x => x.Id))?.Trim();

        /// <summary>
        /// Null unless the field is a DynamicLookupField whose holder is set. Both the adapter and
        /// the count comparisons read this list.
        /// </summary>
        private LookupItems LookupItems => (CommonActivity.Field as DynamicLookupField)?.DynamicFieldHolder?.LookupItems;
    }
}
