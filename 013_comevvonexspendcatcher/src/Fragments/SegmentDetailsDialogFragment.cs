/*
 * Shows the fields of one allowance segment in a list, with a save button below it. The
 * constructor subscribes to the segment's property changes. Each change shows the save button only
 * while the segment reports IsChanged, and a change to AFCountry also refreshes the field list.
 * Tapping save passes the segment to the caller's handler inside a positive DialogArgsObject.
 * SetValue writes a value into the first visible string field. The change handler uses the button,
 * so the view has to exist before the segment raises any change.
 */
using System;
using System.ComponentModel;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using Android.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;

namespace com.evvonex.spendcatcher.Fragments
{
    public class SegmentDetailsDialogFragment : AndroidX.Fragment.App.Fragment
    {
        private static readonly string TAG = typeof(SegmentDetailsDialogFragment).Name;

        private readonly AllowanceSegment mAllowanceSegment;
        private View mView;
        private ListView mListView;
        private LinearLayout mPositiveButton;
        private TextView mButtonText;
        private ImageView mButtonIcon;
        private AllowanceSegmentDetailsAdapter fieldsAdapter;

        /// <summary>
        /// The caller's callback, which is invoked only from the save button.
        /// </summary>
        private event EventHandler<DialogArgsObject<AllowanceSegment>> mOnClickHandler;

        public SegmentDetailsDialogFragment(AllowanceSegment allowanceSegment, EventHandler<DialogArgsObject<AllowanceSegment>> onClickHandler)
        {
            mAllowanceSegment = allowanceSegment;
            mAllowanceSegment.PropertyChanged += HandlePropertyChanged;
            mOnClickHandler = onClickHandler;
        }

        private void HandlePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The button shows when IsChanged is true and is gone when it is false.
            mPositiveButton.Visibility = mAllowanceSegment.IsChanged ? ViewStates.Visible : ViewStates.Gone;
            // Other property changes leave the field list as it is.
            if (e.PropertyName.Equals("AFCountry"))
            {
                fieldsAdapter?.NotifyDataSetChanged();
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Inflate the layout for this fragment
            mView = Activity.LayoutInflater.Inflate(Resource.Layout.segment_details_list, null);
            mListView = mView.FindViewById<ListView>(Resource.Id.listView);

            // The adapter works on the segment passed to the constructor, so edits change that
            // object directly.
            fieldsAdapter = new AllowanceSegmentDetailsAdapter(ChildFragmentManager, Activity, mAllowanceSegment);
            mListView.Adapter = fieldsAdapter;

            mListView.ItemClick += (object sender, AdapterView.ItemClickEventArgs e) => { fieldsAdapter.OnListItemClick(mListView, e.View, e.Position, e.Id); };

            mPositiveButton = mView.FindViewById<LinearLayout>(Resource.Id.segmentDetailsSaveBottomBtnLayout);
            mPositiveButton.SetBackgroundColor(StyleHelper.Instance.Colors.Primary);
            mButtonText = mView.FindViewById<TextView>(Resource.Id.segmentDetailsSaveBottomBtnTextView);
            mButtonText.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.LabelSave);
            mButtonText.SetTextColor(Color.White);
            mButtonIcon = mView.FindViewById<ImageView>(Resource.Id.segmentDetailsSaveBottomBtnIcon);
            // A StateListDrawable with no states draws nothing, so rows get no selection
            // highlight.
            mListView.Selector = new StateListDrawable();
            // The save icon is a white 24 by 24 glyph drawn from the IonIcons font.
            mButtonIcon.SetImageDrawable(new FontIconDrawable(mButtonIcon.Context, "\uF2BC", Color.White, 24, 24, "IonIcons.ttf"));

            // Button click handler.
            if (mPositiveButton != null)
            {
                mPositiveButton.Click += (sender, e) => {
                        // The handler gets this fragment as sender, while the args carry the
                        // button view and the segment.
                        mOnClickHandler?.Invoke(this, new DialogArgsObject<AllowanceSegment>(sender, DialogButtonType.Positive, mAllowanceSegment));

                };
            }
            return mView;
        }

        public void SetValue(object re)
        {
            // Only rows now on screen are checked. The first one whose tag wraps a String field
            // holder gets the value and the loop stops. If no row matches, nothing is set.
            if (mListView.ChildCount > 0)
            {
                for (int i = 0; i < mListView.ChildCount; i++)
                {
                    var view = mListView.GetChildAt(i);
                    if (view != null && view.Tag != null && view.Tag is JavaObjectHolder<AbstractFieldHolder> && (view.Tag as JavaObjectHolder<AbstractFieldHolder>).Instance.FieldType == FieldTypeEnum.String)
                    {
                        (view.Tag as JavaObjectHolder<AbstractFieldHolder>).Instance.SetValue(re);
                        break;
                    }
                }
            }
        }

        public override void OnPause()
        {
            base.OnPause();
        }

        public override void OnDetach()
        {
            base.OnDetach();
        }
    }
}
