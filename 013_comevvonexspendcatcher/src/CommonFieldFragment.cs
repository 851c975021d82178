/*
 * Shows one Field as a single-row list with a Next button, and passes that field to a
 * caller-supplied handler when the user advances. Every PropertyChanged on the field revalidates
 * it to enable or dim the button, and for non-telephone fields that now validate it advances at
 * once through the same path as a tap. OnCreateView builds the list over a one-element collection
 * and may open the row's editor immediately by simulating a click on row 0. Advancing needs a
 * network connection; offline, an error dialog is shown and the handler is not called.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;

using AndroidX.Fragment.App;

using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Helpers;

using Galrolia.Core.Business;
using Galrolia.Core.Helpers;
using Plugin.Connectivity;

namespace com.evvonex.spendcatcher
{
    public class CommonFieldFragment : Fragment
    {
        /// <summary>
        /// Used as both width and height of the font-glyph drawable for the next icon.
        /// </summary>
        private const int DEFAULT_FONT_ICON_SIZE = 24;
        private static readonly string TAG = typeof(CommonFieldFragment).Name;
        private static readonly string NEXT_ICON = "\uF28A";

        public FieldsAdapter mAdapter { get; private set; }
        private View mView;
        private LinearLayout mNextButton;
        private ListView mListView;

        private Field mField;
        /// <summary>
        /// Holds exactly the field given to the constructor; the adapter binds to it and
        /// onNextClicked reads index 0 from it.
        /// </summary>
        private Collection<Field> mFieldCollection;
        private bool ActionNextEnabled { get; set; }

        public CommonFieldFragment(Field field, bool actionNextEnabled, EventHandler<EventArgsObject<Field>> onClickHandler)
        {
            mField = field;
            // unsubscribe before subscribing prevents multiple callings of the event handler
            mField.PropertyChanged -= HandlePropertyChanged;
            mField.PropertyChanged += HandlePropertyChanged;
            mOnClickHandler = onClickHandler;
            ActionNextEnabled = actionNextEnabled;
            mFieldCollection = new Collection<Field> { mField };
        }

        /// <summary>
        /// Validity is signalled by exception: a ValidationException from TryValidate disables the
        /// button, while any other exception propagates. A disabled button keeps the primary colour
        /// at alpha 40, so it looks faded rather than hidden. It needs mNextButton, so it can only
        /// run once OnCreateView has assigned it.
        /// </summary>
        void setButtonState()
        {
            try { mField.TryValidate(); mNextButton.Enabled = true; } catch (ValidationException) { mNextButton.Enabled = false; }
            mNextButton.SetBackgroundColor(mNextButton.Enabled ? StyleHelper.Instance.Colors.Primary : StyleHelper.Instance.Colors.Primary.ColorWithAlpha(40));
        }

        /// <summary>
        /// Any property change on the field can advance on its own: once the field validates,
        /// onNextClicked runs with null arguments. Telephone fields are excluded, so for them only
        /// a tap on Next advances.
        /// </summary>
        void HandlePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            setButtonState();
            if (mNextButton.Enabled && mField?.Type != FieldTypeEnum.Telephone) onNextClicked(null, null);
        }

        public override void OnResume()
        {
            base.OnResume();
            // Redraws the single row on return, so it shows the field's current values.
            if (mAdapter != null) mAdapter.NotifyDataSetChanged();
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();
            // Pairs with the subscription in the constructor and OnCreateView, so a detached view no longer reacts
            // to field changes or reaches the old next button.
            mField.PropertyChanged -= HandlePropertyChanged;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            mView = Activity.LayoutInflater.Inflate(Resource.Layout.fragment_editfield, null);
            mNextButton = mView.FindViewById<LinearLayout>(Resource.Id.next_button);
            mNextButton.SetBackgroundColor(StyleHelper.Instance.Colors.Primary);
            // Visibility is separate from Enabled: when Next is hidden, setButtonState still
            // computes Enabled, and the auto-advance in HandlePropertyChanged still reaches the
            // handler once the field validates.
            mNextButton.Visibility = ActionNextEnabled ? ViewStates.Visible : ViewStates.Gone;
            setButtonState(); // determine the initial state
            mNextButton.Click -= onNextClicked; // prevents more than one click handler at a time
            mNextButton.Click += onNextClicked;
            mField.PropertyChanged -= HandlePropertyChanged;
            mField.PropertyChanged += HandlePropertyChanged;

            TextView buttonLabel = mView.FindViewById<TextView>(Resource.Id.attachment_button_label);
            buttonLabel.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.NEXT_542_COL);
            StyleHelper.Instance.SetVisual(buttonLabel, FontTypeEnum.Regular, 20, Color.White, 1.0f, 20f, -0.034f);

            ImageView nextIcon = mView.FindViewById<ImageView>(Resource.Id.bigNextIcon);
            nextIcon.SetImageDrawable(new FontIconDrawable(nextIcon.Context, NEXT_ICON, Color.White, DEFAULT_FONT_ICON_SIZE, DEFAULT_FONT_ICON_SIZE, "IonIcons.ttf"));

            mListView = mView.FindViewById<ListView>(Resource.Id.fragment_multiselectcombo_listview);
            if (mField != null)
                mAdapter = new FieldsAdapter(FragmentManager, Activity, mFieldCollection);

            mListView.Adapter = mAdapter;
            mListView.Selector = new StateListDrawable();
            // Row taps are passed to the adapter together with this fragment, so the adapter
            // decides how the field is edited.
            mListView.ItemClick += (sender, e) => { mAdapter.OnListItemClick(this, mListView, e.View, e.Position, e.Id); };

            // With Next enabled and no value yet, row 0 is clicked at once, except for an
            // ExpenseItemMerchantName whose permission is not Optional. Any field that is not
            // caught there is still opened if its type is one of the list or folder types,
            // whatever its value. Example: a mandatory merchant name with a null value fails the
            // first test, and its type alone decides the second.
            if ((ActionNextEnabled) && mField.VValue == null && (!(mField is ExpenseItemMerchantName) || mField.Permission == FieldPermissionEnum.Optional))
                mListView.PerformItemClick(mListView.Adapter.GetView(0, null, null), 0, mListView.GetItemIdAtPosition(0));
            else if (mField.Type == FieldTypeEnum.LookupComboList || mField.Type == FieldTypeEnum.MultiLevelFolder || mField.Type == FieldTypeEnum.FolderList || mField.Type == FieldTypeEnum.LookupList || mField.Type == FieldTypeEnum.ComboList)
                mListView.PerformItemClick(mListView.Adapter.GetView(0, null, null), 0, mListView.GetItemIdAtPosition(0));
            return mView;
        }

        void onNextClicked(object sender, EventArgs e)
        {
            // Connectivity is checked before Enabled, so an offline tap shows the NetworkException
            // dialog even when the button is disabled.
            if (!CrossConnectivity.Current.IsConnected)
            {
                Activity.ShowErrorDialog(new NetworkException());
                return;
            }
            if (mNextButton.Enabled) mOnClickHandler(this, new EventArgsObject<Field>(mFieldCollection[0]));
        }

        public override void OnPause()
        {
            base.OnPause();
        }

        /// <summary>
        /// Private event holding the caller's handler; it is raised with this fragment as sender.
        /// </summary>
        private event EventHandler<EventArgsObject<Field>> mOnClickHandler;
    }
}
