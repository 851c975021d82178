using System;
using System.Collections.ObjectModel;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Helpers;
using com.evvonex.spendcatcher.Sources.Adapters;
using Galrolia.Core.Business;
using Galrolia.Core.Helpers;

namespace com.evvonex.spendcatcher.Fragments
{
    /// <summary>
    /// The amount step: the amount typed on the keyboard, the currency, and (for categories that
    /// have them) quantity and VAT. For a split item the amount left to split shows first and caps
    /// the amount. Next writes the values to the item and hands it to the handler passed in.
    /// </summary>
    public class AmountPickerDialogFragment : AndroidX.Fragment.App.Fragment
    {
        private static readonly string TAG = typeof(AmountPickerDialogFragment).Name;

        readonly ExpenseItem mExpenseItem;
        readonly bool mIsSplit;
        event EventHandler<EventArgsObject<ExpenseItem>> mOnClickHandler;

        ListView mListView;
        LinearLayout mNextButton;
        AmountPickerAdapter mAdapter;

        /// <summary>True in the expense creation wizard.</summary>
        public bool IsCreateFlow { get; set; }

        /// <summary>The amount of the expense's first item (the expense being created or split).</summary>
        public AmountPickerDialogFragment(CommonActivity activity, Expense expense, Currency currency, EventHandler<EventArgsObject<ExpenseItem>> onClickHandler, bool isSplit)
            : this(expense.ExpenseItems[0], currency, onClickHandler, isSplit)
        {
        }

        /// <summary>The amount of an item; a currency given here replaces the item's.</summary>
        public AmountPickerDialogFragment(ExpenseItem expenseItem, Currency currency, EventHandler<EventArgsObject<ExpenseItem>> onClickHandler, bool isSplit)
        {
            mExpenseItem = expenseItem;
            mIsSplit = isSplit;
            mOnClickHandler = onClickHandler;
            if (currency != null)
            {
                mExpenseItem.Currency = currency;
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = Activity.LayoutInflater.Inflate(Resource.Layout.fragment_amount_picker, null);
            mListView = view.FindViewById<ListView>(Resource.Id.amount_list);
            mNextButton = view.FindViewById<LinearLayout>(Resource.Id.amount_next_button);
            mNextButton.Click += NextButton_Click;

            var fields = new Collection<Field>();
            if (mIsSplit)
            {
                // The amount still to split, shown above the item's amount.
                double remaining = 0d;
                fields.Add(new Field(mExpenseItem, "RemainingAmount", Labels.GetLoggedUserLabel(Labels.LabelEnum.AMOUNT), FieldTypeEnum.Decimal, FieldPermissionEnum.ReadOnly,
                    () => remaining, value => remaining = Convert.ToDouble(value)));
            }
            fields.Add(mExpenseItem.PriceField);
            fields.Add(mExpenseItem.CurrencyField);
            fields.Add(mExpenseItem.QuantityAndVATsField);

            mAdapter = new AmountPickerAdapter(false, ChildFragmentManager, Activity, fields, mIsSplit);
            mAdapter.OnAmountTextChanges += isEmpty => SetNextButtonState(!isEmpty);
            mListView.Adapter = mAdapter;
            mListView.ItemClick += (sender, e) => mAdapter.OnListItemClick(this, mListView, e.View, e.Position, e.Id);

            var nextText = view.FindViewById<TextView>(Resource.Id.amount_next_text);
            nextText.Text = Labels.GetLoggedUserLabel(IsCreateFlow ? Labels.LabelEnum.Next : Labels.LabelEnum.DONE);
            StyleHelper.Instance.SetVisual(nextText, FontTypeEnum.Regular, 20, Color.White, 1f, 20f, -0.034f);
            SetNextButtonState(true);

            mAdapter.ShowKeyboard();
            return view;
        }

        void SetNextButtonState(bool isEnabled)
        {
            mNextButton.Enabled = isEnabled;
            mNextButton.SetBackgroundColor(isEnabled ? StyleHelper.Instance.Colors.Primary : StyleHelper.Instance.Colors.Primary.ColorWithAlpha(40));
        }

        void NextButton_Click(object sender, EventArgs e)
        {
            RemoveFocus();
            mAdapter.setAmount();
            try
            {
                mExpenseItem.PriceField.TryValidate();
                mExpenseItem.QuantityAndVATsField.TryValidate();
            }
            catch (Exception ex)
            {
                Activity.ShowErrorDialog(ex);
                return;
            }
            mOnClickHandler?.Invoke(this, new EventArgsObject<ExpenseItem>(mExpenseItem));
        }

        /// <summary>A currency picked on the currency screen (opened from the currency row).</summary>
        public void SetValue(object value)
        {
            if (value is EventArgsObject<Currency> currency && currency.Object != null)
            {
                mExpenseItem.CurrencyField.Value = currency.Object;
            }
            mAdapter?.NotifyDataSetChanged();
        }

        /// <summary>Leaves the amount field (filling empty inputs with their defaults).</summary>
        public void RemoveFocus()
        {
            mAdapter?.RemoveFocus();
        }
    }
}
