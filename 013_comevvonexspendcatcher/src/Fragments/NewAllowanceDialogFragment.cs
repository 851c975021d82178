/*
 * Shows an allowance's fields in a list and, on Next, validates each of its segment fields before
 * passing the allowance to the handler given at construction. The list adapter builds the field
 * rows and decides what a row click does. While the view exists, this fragment listens to the
 * allowance's PropertyChanged and redraws the rows on the UI thread. Validation stops at the first
 * field that throws: that error is shown and the handler is skipped. SetValue writes a value into
 * the first visible row whose holder is a string field.
 */
using System;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;
using Galrolia.Core.Helpers;

namespace com.evvonex.spendcatcher.Fragments
{
    /// <summary>
    /// A step of the allowance wizard: the new allowance's dates and its details. Next checks the
    /// date fields and hands the allowance to the handler passed in.
    /// </summary>
    public class NewAllowanceDialogFragment : AndroidX.Fragment.App.Fragment
    {
        private static readonly string TAG = typeof(NewAllowanceDialogFragment).Name;
        /// <summary>
        /// Glyph from IonIcons.ttf drawn as the Next button's icon.
        /// </summary>
        private static readonly string NEXT_ICON = "\uF28A";

        private readonly Allowance mAllowance;
        private View mView;
        private ListView mListView;
        private AllowanceSegmentDetailsAdapter fieldsAdapter;

        /// <summary>
        /// Holds the single handler from the constructor. It is raised only after every segment
        /// field validates.
        /// </summary>
        private event EventHandler<EventArgsObject<Allowance>> mOnClickHandler;

        public NewAllowanceDialogFragment(Allowance allowance, EventHandler<EventArgsObject<Allowance>> onClickHandler)
        {
            mAllowance = allowance;
            mOnClickHandler = onClickHandler;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            mView = Activity.LayoutInflater.Inflate(Resource.Layout.segment_details_list, null);
            mListView = mView.FindViewById<ListView>(Resource.Id.listView);

            fieldsAdapter = new AllowanceSegmentDetailsAdapter(ChildFragmentManager, Activity, mAllowance);
            mListView.Adapter = fieldsAdapter;
            // An empty StateListDrawable replaces the list's default selector, so a tapped row
            // draws no highlight.
            mListView.Selector = new StateListDrawable();
            mListView.ItemClick += (sender, e) => { fieldsAdapter.OnListItemClick(mListView, e.View, e.Position, e.Id); };

            var nextButton = mView.FindViewById<LinearLayout>(Resource.Id.segmentDetailsSaveBottomBtnLayout);
            nextButton.SetBackgroundColor(StyleHelper.Instance.Colors.Primary);
            nextButton.Visibility = ViewStates.Visible;
            var buttonText = mView.FindViewById<TextView>(Resource.Id.segmentDetailsSaveBottomBtnTextView);
            buttonText.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.Next);
            buttonText.SetTextColor(Color.White);
            var buttonIcon = mView.FindViewById<ImageView>(Resource.Id.segmentDetailsSaveBottomBtnIcon);
            buttonIcon.SetImageDrawable(new FontIconDrawable(buttonIcon.Context, NEXT_ICON, Color.White, 24, 24, "IonIcons.ttf"));
            nextButton.Click += NextButton_Click;

            // Removing before adding leaves exactly one subscription when the view is created
            // again for the same allowance, because the allowance outlives the view.
            mAllowance.PropertyChanged -= Allowance_PropertyChanged;
            mAllowance.PropertyChanged += Allowance_PropertyChanged;
            return mView;
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();
            // After this, changes to the allowance no longer reach an adapter whose view is gone.
            mAllowance.PropertyChanged -= Allowance_PropertyChanged;
        }

        private void Allowance_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Activity is null once the fragment is detached, so the redraw is posted to the UI
            // thread only while it is attached.
            Activity?.RunOnUiThread(() => fieldsAdapter?.NotifyDataSetChanged());
        }

        private void NextButton_Click(object sender, EventArgs e)
        {
            // The first field that throws ends the loop. The catch shows its error and returns
            // before the handler is raised.
            try
            {
                foreach (var field in mAllowance.NewAllowanceSegmentFields)
                {
                    field.TryValidate();
                }
            }
            catch (Exception ex)
            {
                Activity.ShowErrorDialog(ex);
                return;
            }
            mOnClickHandler?.Invoke(this, new EventArgsObject<Allowance>(mAllowance));
        }

        /// <summary>
        /// A value picked on another screen (through CommonActivity) for the first text field shown.
        /// </summary>
        public void SetValue(object re)
        {
            // Only rows currently laid out are searched. The first string field found takes the
            // value and the loop stops; if no such row is visible, the value is dropped.
            for (int i = 0; i < mListView.ChildCount; i++)
            {
                var view = mListView.GetChildAt(i);
                if (view?.Tag is JavaObjectHolder<AbstractFieldHolder> holder && holder.Instance.FieldType == FieldTypeEnum.String)
                {
                    holder.Instance.SetValue(re);
                    break;
                }
            }
        }
    }
}
