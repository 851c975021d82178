/*
 * Lists the logged user's cards so one can be picked. The handler receives the chosen card either
 * at once on a row tap or from a Next button that appears only in the create flow. The selection
 * is kept both in selectedPaymentMethod and in the IsSelected flags of the shared LoggedUser card
 * list. The constructor clears those flags, and SetSelectedPaymentMethod sets them again for the
 * preselected card once the adapter exists. IsCreateFlow must be set before OnCreateView, which
 * uses it to decide whether the Next button is visible.
 */
using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Helpers;
using com.evvonex.spendcatcher.Utils;
using Android.App;
using Android.Graphics.Drawables;
using AndroidX.Fragment.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Galrolia.Core.Business;
using static Galrolia.Core.Business.Labels;
using Galrolia.Core.Helpers;
using System;
using System.Linq;
using Android.Graphics;

namespace com.evvonex.spendcatcher.Fragments
{
    public class PaymentMethodPickerDialogFragment : AndroidX.Fragment.App.Fragment
    {
        static readonly string TAG = typeof(PaymentMethodPickerDialogFragment).Name;

        // icons
        private static readonly String NEXT_ICON = "\uF28A";
        private const int DEFAULT_FONT_ICON_SIZE = 24;


        View mView;
        ListView mListView;
        LinearLayout mNextButton;
        EmployeeCard selectedPaymentMethod;

        event EventHandler<EventArgsObject<EmployeeCard>> mOnClickHandler;

        public PaymentMethodDialogAdapter mAdapter { get; private set; }

        public bool IsCreateFlow { get; set; }

        /// <summary>
        /// Clears the shared selection flags before any view exists, so only the card marked later
        /// in SetSelectedPaymentMethod appears selected.
        /// </summary>
        public PaymentMethodPickerDialogFragment(EmployeeCard selectedPaymentMethod, EventHandler<EventArgsObject<EmployeeCard>> onClickHandler)
        {
            this.selectedPaymentMethod = selectedPaymentMethod;
            LoggedUser.Instance.EmployeeCards.Where(x => x.IsSelected).ToList().ForEach(x => x.IsSelected = false);
            mOnClickHandler = onClickHandler;
        }

        /// <summary>
        /// When enabled the button shows Primary; when disabled it shows Primary passed through
        /// ColorWithAlpha(40).
        /// </summary>
        private void SetNextButtonState(bool isEnabled)
        {
            mNextButton.Enabled = isEnabled;
            mNextButton.SetBackgroundColor(mNextButton.Enabled ? StyleHelper.Instance.Colors.Primary : StyleHelper.Instance.Colors.Primary.ColorWithAlpha(40));
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            mView = Activity.LayoutInflater.Inflate(Resource.Layout.dialog_fragment_payment_method, null);

            mListView = mView.FindViewById<ListView>(Resource.Id.ListView);
            mListView.Divider = new ColorDrawable(Color.ParseColor("#F7F8FA"));
            // The divider is one density-independent pixel high. For example, density 2.75 gives
            // (int)2.75 = 2 px.
            mListView.DividerHeight = (int)(1 * Resources.DisplayMetrics.Density);
            mListView.Selector = new StateListDrawable();
            mAdapter = new PaymentMethodDialogAdapter(Activity);
            mListView.Adapter = mAdapter;

            mNextButton = mView.FindViewById<LinearLayout>(Resource.Id.nextButton);
            mNextButton.Visibility = IsCreateFlow ? ViewStates.Visible : ViewStates.Gone;
            // The button starts disabled and is enabled here only when a card was preselected. A
            // row tap enables it later.
            SetNextButtonState(false);
            if (selectedPaymentMethod != null)
                SetNextButtonState(true);
            mNextButton.Click += onNextClicked;


            TextView nextTextView = mView.FindViewById<TextView>(Resource.Id.nextTextView);
            nextTextView.Text = Labels.GetLoggedUserLabel(LabelEnum.REIMBURSABLE_LABEL);
            StyleHelper.Instance.SetVisual(nextTextView, FontTypeEnum.Regular, 20, Color.White, 1.0f, 20.0f, -0.034f);

            ImageView nextImageView = mView.FindViewById<ImageView>(Resource.Id.nextImageView);
            nextImageView.SetImageDrawable(new FontIconDrawable(nextImageView.Context, NEXT_ICON, Color.White, DEFAULT_FONT_ICON_SIZE, DEFAULT_FONT_ICON_SIZE, "IonIcons.ttf"));

            mListView = mView.FindViewById<ListView>(Resource.Id.ListView);
            mListView.ItemClick += (sender, e) =>
            {
                // The Next button is enabled before the skip check, so even a skipped row enables
                // it.
                SetNextButtonState(true);
                // Skips the row when it has a tag and its tag keyed by its own view ID converts to
                // true. In that case the selection is unchanged and the handler is not raised.
                if (e.View.Tag != null && Convert.ToBoolean(e.View.GetTag(e.View.Id)))
                    return;
                selectedPaymentMethod = mAdapter.GetItem(e.Position).Cast<EmployeeCard>();
                LoggedUser.Instance.EmployeeCards.Where(x => x.IsSelected).ToList().ForEach(x => x.IsSelected = false);
                // Rows are marked selected and the list redrawn only when the host activity's
                // intent has IsPageCreated set to true. Otherwise only the handler learns of the
                // pick.
                if ((Activity.Intent.GetBooleanExtra("IsPageCreated", false)))
                {
                    selectedPaymentMethod.IsSelected = true;
                    mAdapter.NotifyDataSetChanged();
                }

                mOnClickHandler(this, new EventArgsObject<EmployeeCard>(selectedPaymentMethod));
            };

            SetSelectedPaymentMethod(selectedPaymentMethod);

            return mView;
        }

        /// <summary>
        /// Outside the create flow the button is hidden and this does nothing. Inside it, the
        /// current selection is reported, which may still be the constructor's preselected card.
        /// </summary>
        void onNextClicked(object sender, EventArgs e)
        {
            if (IsCreateFlow)
            {
                mOnClickHandler(this, new EventArgsObject<EmployeeCard>(selectedPaymentMethod));
            }
        }

        private void SetSelectedPaymentMethod(EmployeeCard paymentMethod)
        {
            if (paymentMethod != null)
            {
                // Matching by CardId flags the card in the shared list even when paymentMethod is
                // a different object, and the argument itself is flagged too. In OnCreateView the
                // adapter already exists when this runs.
                LoggedUser.Instance.EmployeeCards.Where(x => x.CardId == paymentMethod.CardId).ToList().ForEach(x => x.IsSelected = true);
                paymentMethod.IsSelected = true;
                mAdapter?.NotifyDataSetChanged();
            }


        }
    }
}
