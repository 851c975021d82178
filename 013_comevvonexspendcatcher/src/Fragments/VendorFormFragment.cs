/*
 * Shows the payee and vendor fields of an expense as a list filled by VendorFormAdapter, under a
 * title and instructions. List taps are passed to the adapter, which handles editing each field.
 * Next validates every SAFT field of the expense item. If all pass, the item goes to the caller's
 * handler; on the first failure an error dialog is shown. The Next button is shown only when the
 * expense can be edited.
 */
using System;

using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using Galrolia.Core.Business;
using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Helpers;
using Google.Android.Material.Chip;
using static Android.Widget.CheckBox;
using Android.Views.InputMethods;
using Android.Telephony;

namespace com.evvonex.spendcatcher.Fragments
{
    public class VendorFormFragment : Fragment
    {
        private static readonly string TAG = typeof(VendorFormFragment).Name;

        RelativeLayout buttonLayout;
        private const int DEFAULT_FONT_ICON_SIZE = 20;
        
        public bool IsCreateFlow { get; set; }

        private ExpenseItem mExpenseItem;
        private Expense mExpense;
        /// <summary>
        /// Null is allowed; the click path invokes it with a null check, so a fragment without a
        /// handler just does nothing after validation.
        /// </summary>
        private event EventHandler<EventArgsObject<ExpenseItem>> mOnClickHandler;
        private ListView mListView;
        private Button mButton;
        private TextView mButtonLabel;
        private ImageView mButtonIcon;
        private VendorFormAdapter fieldsAdapter;
        private static readonly String ARROW_ICON = "\uf28a"; //arrow

        /// <summary>
        /// With this constructor mExpense stays null. The adapter then gets null, and editability
        /// is read from the item's parent expense.
        /// </summary>
        public VendorFormFragment(ExpenseItem expenseItem, EventHandler<EventArgsObject<ExpenseItem>> onClickHandler) : base()
        {
            this.mExpenseItem = expenseItem;
            this.mOnClickHandler = onClickHandler;
        }

        /// <summary>
        /// Uses the expense's first item as the item to validate and return, so the expense must
        /// have at least one item. The activity argument is not stored.
        /// </summary>
        public VendorFormFragment(Android.App.Activity activity, Expense expense, EventHandler<EventArgsObject<ExpenseItem>> onClickHandler) : this(expense.ExpenseItems[0], onClickHandler)
        {
            this.mExpense = expense;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            LinearLayout view = (LinearLayout)Activity.LayoutInflater.Inflate(Resource.Layout.vendorform, null);

            TextView Title = view.FindViewById<TextView>(Resource.Id.textViewTitle);
            Title.Visibility = ViewStates.Visible;
            Title.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.Mail_Template_Make_Payment_To);
            StyleHelper.Instance.SetVisual(target: Title,
                                           fontType: FontTypeEnum.Regular,
                                           fontSize: FontStyle.Size14,
                                           textColor: StyleHelper.Instance.Colors.Tertiary.ColorWithAlpha(80),
                                           alphaPercentage: 1f,
                                           lineSpacingAsPlus: 20,
                                           lineSpacingAsMultiplier: -.034f);


            TextView Subtitle = view.FindViewById<TextView>(Resource.Id.subtitle);
            Subtitle.Visibility = ViewStates.Visible;
            Subtitle.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.Tap_On_Fields_To_Enter_The_Needed_Information);
            StyleHelper.Instance.SetVisual(target: Subtitle,
                                           fontType: FontTypeEnum.Regular,
                                           fontSize: FontStyle.Size14,
                                           textColor: StyleHelper.Instance.Colors.Tertiary.ColorWithAlpha(80),
                                           alphaPercentage: 1f,
                                           lineSpacingAsPlus: 20,
                                           lineSpacingAsMultiplier: -.034f);

            mListView = view.FindViewById<ListView>(Resource.Id.vendorFormList);//the list of field choices.
            fieldsAdapter = new VendorFormAdapter(this.ChildFragmentManager, base.Activity, mExpense);
            // An empty StateListDrawable replaces the default row highlight, so taps show no
            // selector color.
            mListView.Selector = new StateListDrawable();
            mListView.Adapter = fieldsAdapter;
            mListView.ItemClick += (sender, e) =>
            {
                // Row clicks go to the adapter with the list and the tapped view, so the adapter
                // decides what each field does when tapped.
                fieldsAdapter?.OnListItemClick(mListView, e.View, e.Position, e.Id);
            };

            mButtonLabel = view.FindViewById<TextView>(Resource.Id.ButtonLabel);
            mButtonLabel.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.Next);
            // The label's font size reuses the icon size constant, 20.
            StyleHelper.Instance.SetVisual(target: mButtonLabel,
                                           fontType: FontTypeEnum.Regular,
                                           fontSize: DEFAULT_FONT_ICON_SIZE,
                                           textColor: Color.White,
                                           alphaPercentage: 1f,
                                           lineSpacingAsPlus: 20,
                                           lineSpacingAsMultiplier: -.034f);

            mButtonIcon = view.FindViewById<ImageView>(Resource.Id.FragmentButtonImage);
            FontIconDrawable arrowDrawable = new FontIconDrawable(mButtonIcon.Context, ARROW_ICON, Color.White, DEFAULT_FONT_ICON_SIZE, DEFAULT_FONT_ICON_SIZE, "IonIcons.ttf");
            mButtonIcon.SetImageDrawable(arrowDrawable);
            mButtonIcon.SetScaleType(ImageView.ScaleType.Center);
            buttonLayout = view.FindViewById<RelativeLayout>(Resource.Id.FragmentButtonLayout);

            mButton = view.FindViewById<Button>(Resource.Id.FragmentButton);

            if (mButton != null)
            {
                mButton.Click += delegate (object sender, EventArgs e)
                {
                    try
                    {
                        //Validate if all components have met the allowable length.
                        foreach (Field field in mExpenseItem.SAFTFields)
                        {
                            // TryValidate throws on the first invalid field, which ends the loop.
                            // Fields after it are not checked in that pass.
                            field.TryValidate();
                        }
                    }
                    catch (ValidationException exception)
                    {
                        ActivityExtentions.ShowErrorDialog(this.Activity, exception, null, BaseDialogFragment.DialogTypeEnum.ErrorDialog);
                        // Returning here means the handler never sees an item that failed
                        // validation.
                        return;
                    }

                    mOnClickHandler?.Invoke(this, new EventArgsObject<ExpenseItem>(mExpenseItem));
                };
            }

            // When an expense was passed, its IsEditable decides. Otherwise the item's parent
            // decides, and a missing parent hides the button. Setting both the button and its
            // layout to Gone hides the whole Next bar.
            buttonLayout.Visibility = mButton.Visibility = ((mExpense != null ? mExpense.IsEditable : mExpenseItem.ParentExpense != null && mExpenseItem.ParentExpense.IsEditable) ? ViewStates.Visible : ViewStates.Gone);

            return view;
        }
    }

}
