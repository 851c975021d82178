/*
 * Drives a list of expense fields. This adapter builds two rows itself, an amount row and a
 * quantity-and-VAT row, and FieldHolderFactory supplies the other rows. The two view holders and a
 * shared text watcher copy user input into public adapter state: the amount text, the quantity and
 * the chosen VAT choice. setAmount later writes that state back into the fields. In split mode the
 * list has one extra leading field, and the amount is prefilled with the remaining amount and
 * capped by it. ShowKeyboard and RemoveFocus reach the amount and quantity inputs only after those
 * rows' holders have registered them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.Fragment.App;
using com.evvonex.spendcatcher.Fragments;
using com.evvonex.spendcatcher.Helpers;
using com.evvonex.spendcatcher.Utils;
using Java.Lang;
using Galrolia.Core.Business;
using Galrolia.Core.Business.Models;
using Galrolia.Core.Utils;
using IComboChoice = Galrolia.Core.Business.ComboField.IComboChoice;
using FragmentManager = AndroidX.Fragment.App.FragmentManager;
using DialogFragment = AndroidX.Fragment.App.DialogFragment;

namespace com.evvonex.spendcatcher.Sources.Adapters
{
    /// <summary>
    /// Also serves as the IChildFragmentManager that field holders and the VAT picker use to show
    /// dialogs.
    /// </summary>
    internal class AmountPickerAdapter : BaseAdapter<WrappedObject>, IChildFragmentManager
    {
        private Activity mActivity;
        /// <summary>
        /// In split mode the order is: index 0 a generic field, 1 the price, 2 a generic field, 3
        /// quantity and VATs. Without split the leading field is absent, so the price is at 0 and
        /// quantity and VATs at 2.
        /// </summary>
        private List<WrappedObject> mFields;

        private static readonly string TAG = typeof(AmountPickerAdapter).Name;
        /// <summary>
        /// When true, a zero amount is still shown as text, and the quantity-and-VAT block stays
        /// visible even with no amount.
        /// </summary>
        private bool isCalculated;
        /// <summary>
        /// True while the amount text is neither empty nor "0"; the quantity-and-VAT block hides
        /// itself when this is false.
        /// </summary>
        public bool ShouldShowQuantityAndVat;
        /// <summary>
        /// Only ever cleared here, when the quantity text changes.
        /// </summary>
        public bool isAmountFieldHasFocus;
        /// <summary>
        /// Selects the field layout described for mFields and turns on the remaining-amount cap in
        /// getAmount.
        /// </summary>
        private bool IsSplit;
        /// <summary>
        /// Both first-launch flags let the first bind load values from the fields; later binds keep
        /// what the user typed in the reused views.
        /// </summary>
        public bool isAmountFirstTimeLaunched;
        public bool isQuantityFirstTimeLaunched;
        /// <summary>
        /// Holds the amount as the user typed it, not the parsed number. getAmount parses it.
        /// </summary>
        public string amountEditText;
        /// <summary>
        /// The VAT choice picked in the dialog, or the field's own value on first bind. It reaches
        /// the field only in setAmount.
        /// </summary>
        public IComboChoice vatComboItem;
        /// <summary>
        /// Set around programmatic text writes so the text watchers skip them and fire no events.
        /// </summary>
        public bool ignoreTextChanged;
        /// <summary>
        /// Holds the parsed quantity as an int, not text. An empty input counts as 1.
        /// </summary>
        public int quantityEditText = 1;
        /// <summary>
        /// Only set in split mode: the activity's remaining amount plus this item's current price.
        /// </summary>
        double RemainingAmount;
        /// <summary>
        /// The single amount-row holder; the quantity watcher casts it to call RefreshAmountText.
        /// </summary>
        ViewHolder<ExpenseItemPrice> amountViewHolderHeader;
        /// <summary>
        /// Read once in the constructor. A non-null value makes each quantity edit rewrite the
        /// amount as rate times quantity.
        /// </summary>
        private FixedRate fixedRate;
        /// <summary>
        /// Registered by the holders' constructors, so both stay null until their rows are first
        /// inflated.
        /// </summary>
        private EditText amountView;
        private EditText quantityView;

        public FragmentManager FragmentManager { get; set; }

        public delegate void AmountTextChanges(bool isEmpty);

        /// <summary>
        /// Raised with true when the amount becomes empty or "0", and with false when it becomes
        /// filled.
        /// </summary>
        public event AmountTextChanges OnAmountTextChanges;

        /// <summary>
        /// The fields collection must follow the index layout described for mFields.
        /// </summary>
        public AmountPickerAdapter(bool isCalculated, FragmentManager fragmentManager, Activity activity, System.Collections.ObjectModel.Collection<Field> fields, bool isSplit = false)
        {
            IsSplit = isSplit;
            if (isSplit)
            {
                // Example: remaining 30 and a current price of 20 give 50. The item's own price is
                // added back, so it can take up to what is left plus itself.
                RemainingAmount = SplitExpensesActivity.CurrentRemainingAmount + fields[1].GetValue<double>();
                // The leading split field is overwritten with that total before any row binds.
                fields[0].Value = RemainingAmount;
            }
            this.isCalculated = isCalculated;
            FragmentManager = fragmentManager;
            mActivity = activity;
            // Uses the product's fixed rate at the item's date; the price field is at index 1 in
            // split mode and at 0 otherwise.
            fixedRate = fields[IsSplit ? 1 : 0].GetModel<ExpenseItem>().Product.GetFixedRate(fields[IsSplit ? 1 : 0].GetModel<ExpenseItem>().Date.Value);
            mFields = fields.AsWrappedObject<Field>();
            ShouldShowQuantityAndVat = false;
            // Starts both rows in load-from-field mode for their first bind.
            isAmountFirstTimeLaunched = isQuantityFirstTimeLaunched = true;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override WrappedObject this[int index]
        {
            get
            {
                return mFields[index];
            }
        }

        public override int Count
        {
            get
            {
                return mFields.Count;
            }
        }

        /// <summary>
        /// Maps each list position to a row kind. Price and quantity-and-VAT rows get this
        /// adapter's own holders. Other rows get a factory holder, reused only when the recycled
        /// view's holder has the same field type.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            AbstractFieldHolder holder = null;
            Field field = this[position].GetInstance<Field>();
            // Shifting the position lets non-split lists, which lack the leading field, use the
            // same cases: non-split positions 0, 1 and 2 become cases 1, 2 and 3.
            if (!IsSplit) position++;
            switch (position)
            {
                case 0:
                    // A recycled view is reused only if its tag wraps a holder of this field's
                    // type; otherwise the factory makes a new holder.
                    if (convertView == null || convertView.Tag == null || !(convertView.Tag is JavaObjectHolder<AbstractFieldHolder>) || ((JavaObjectHolder<AbstractFieldHolder>)convertView.Tag).Instance.FieldType != field.Type)
                    {
                        holder = FieldHolderFactory.GetFieldHolder(this, mActivity, field.Type);
                    }
                    else
                    {
                        holder = ((JavaObjectHolder<AbstractFieldHolder>)convertView.Tag).Instance;
                    }
                    convertView = holder.GetView(position, convertView, parent, field);
                    break;
                case 1:
                    // A reused amount view keeps its text, which BindView preserves after the
                    // first launch.
                    if (convertView == null || convertView.Tag == null || !(convertView.Tag is AmountViewHolder))
                    {
                        convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.fragment_amount_item, parent, false);
                        amountViewHolderHeader = new AmountViewHolder(this, convertView);
                        convertView.Tag = amountViewHolderHeader;
                    }
                    else
                    {
                        amountViewHolderHeader = convertView.Tag as AmountViewHolder;
                    }
                    amountViewHolderHeader.BindView((ExpenseItemPrice)field);
                    break;
                case 2:
                    if (convertView == null || convertView.Tag == null || !(convertView.Tag is JavaObjectHolder<AbstractFieldHolder>) || ((JavaObjectHolder<AbstractFieldHolder>)convertView.Tag).Instance.FieldType != field.Type)
                    {
                        holder = FieldHolderFactory.GetFieldHolder(this, mActivity, field.Type);
                    }
                    else
                    {
                        holder = ((JavaObjectHolder<AbstractFieldHolder>)convertView.Tag).Instance;
                    }
                    convertView = holder.GetView(position, convertView, parent, field);
                    break;
                case 3:
                    // Same reuse rule as the amount row, keyed on the QuantityAndVATViewHolder
                    // tag.
                    ViewHolder<ExpenseItemQuantityAndVATs> quantityAndVATViewHolder = null;
                    if (convertView == null || convertView.Tag == null || !(convertView.Tag is QuantityAndVATViewHolder))
                    {
                        convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.fragment_quantity_and_vat, parent, false);
                        quantityAndVATViewHolder = new QuantityAndVATViewHolder(this, convertView);
                        convertView.Tag = quantityAndVATViewHolder;
                    }
                    else
                    {
                        quantityAndVATViewHolder = convertView.Tag as QuantityAndVATViewHolder;
                    }
                    quantityAndVATViewHolder.BindView((ExpenseItemQuantityAndVATs)field);
                    break;
            }
            if (null != convertView)
                // Always not selectable.
                convertView.setSelector(null);
            return convertView;
        }

        /// <summary>
        /// Acts only on list position 1 and forwards the click to the generic holder stored in that
        /// row's tag.
        /// </summary>
        public void OnListItemClick(object sender, ListView listView, View view, int position, long id)
        {
            if (position == 1)
            {
                InputMethodManager imm = (InputMethodManager)view.Context.GetSystemService(Context.InputMethodService);
                imm.HideSoftInputFromWindow(view.WindowToken, 0);
                // Closing the keyboard and filling blank inputs before the click handler runs
                // gives it "0" and "1" instead of empty text.
                RemoveFocus();
                ((JavaObjectHolder<AbstractFieldHolder>)view.Tag).Instance.OnListItemClick(sender, view, position, id);
            }
        }

        /// <summary>
        /// Does nothing until the amount row has been created.
        /// </summary>
        public void ShowKeyboard()
        {
            if (amountView == null)
                return;
            // The 10 ms delay posts the focus request to the view's queue instead of running it
            // during the current layout pass.
            amountView.PostDelayed(() =>
            {
                amountView.RequestFocus();
                ActivityExtentions.ShowSoftKeyboard(mActivity);
            }, 10);
        }

        /// <summary>
        /// Fills a blank amount with "0" and a blank visible quantity with "1", so later parsing
        /// sees numbers.
        /// </summary>
        public void RemoveFocus()
        {
            if (amountView != null && string.IsNullOrEmpty(amountView.Text))
            {
                ShouldShowQuantityAndVat = false;
                // With the flag set, the watcher skips this write, so OnAmountTextChanges does not
                // fire. ShouldShowQuantityAndVat is cleared by hand instead.
                ignoreTextChanged = true;
                amountView.Text = "0";
                ignoreTextChanged = false;
            }
            if (quantityView != null && quantityView.Visibility == ViewStates.Visible && string.IsNullOrEmpty(quantityView.Text))
            {
                ignoreTextChanged = true;
                quantityView.Text = "1";
                ignoreTextChanged = false;
            }
        }

        public FragmentManager GetChildFragmentManager()
        {
            return FragmentManager;
        }

        /// <summary>
        /// Writes the edited state back: the parsed amount to the price field, then the quantity
        /// and the chosen VAT to the quantity-and-VAT field. The capped-flag output is discarded.
        /// </summary>
        public void setAmount()
        {
            bool valueChanged = false;
            // Price is at index 1 in split mode and at 0 otherwise; quantity and VATs are at 3 or
            // 2.
            this[IsSplit ? 1 : 0].GetInstance<Field>().Value = getAmount(out valueChanged);
            ExpenseItemQuantityAndVATs quantityAndVats = (ExpenseItemQuantityAndVATs)this[IsSplit ? 3 : 2].GetInstance<Field>();
            quantityAndVats.Quantity.Value = quantityEditText;
            quantityAndVats.Vat.Value = vatComboItem;
        }

        /// <summary>
        /// Parses amountEditText. Empty text gives 0 and sets valueChanged. In split mode an amount
        /// above RemainingAmount is capped to it, which also sets valueChanged.
        /// </summary>
        public double getAmount(out bool valueChanged)
        {
            // Covers null as well as empty text.
            if (string.IsNullOrEmpty(amountEditText))
            {
                valueChanged = true;
                return 0d;
            }
            // Fallback when parsing fails: the field's current value.
            double amount = this[IsSplit ? 1 : 0].GetInstance<Field>().GetValue<double>();
            try
            {
                // A comma is turned into a dot, so "12,5" parses as 12.5. Text with both
                // separators, such as "1,234.5", becomes "1.234.5", fails, and leaves the
                // fallback.
                amount = Convert.ToDouble(amountEditText.Replace(',', '.'), CultureInfo.InvariantCulture);
            }
            catch (System.Exception)
            {
                // Keep the field's current value when the text is not a number.
            }
            // Only split mode caps the amount.
            if (IsSplit && RemainingAmount - amount < 0d)
            {
                valueChanged = true;
                // This evaluates to RemainingAmount: with remaining 50 and amount 80 it gives 80 +
                // (-30) = 50.
                return amount + (RemainingAmount - amount);
            }
            valueChanged = false;
            return amount;
        }

        /// <summary>
        /// Binds the price field to an editable amount input and keeps the adapter's amount text
        /// and visibility flag in step with it.
        /// </summary>
        private class AmountViewHolder : ViewHolder<ExpenseItemPrice>
        {
            private AmountPickerAdapter adapter;

            private TextView amountTitle;
            private EditText amountEditText;
            private CustomtextWatcher watcher;
            public ExpenseItemPrice _expenseItemPrice;

            public AmountViewHolder(AmountPickerAdapter adapter, View convertView)
            {
                this.adapter = adapter;

                // Init amount stuff
                amountTitle = convertView.FindViewById<TextView>(Resource.Id.amountTitle);
                amountTitle.Typeface = StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular);
                amountEditText = convertView.FindViewById<EditText>(Resource.Id.etAmount);
                amountEditText.Hint = string.Empty;
                amountEditText.ImeOptions = ImeAction.Done;
                // From here ShowKeyboard and RemoveFocus can reach this input.
                this.adapter.amountView = amountEditText;
                StyleHelper.Instance.SetVisual(amountEditText, FontTypeEnum.Medium, 18, StyleHelper.Instance.Colors.Tertiary, 1f, 20f, -0.034f);
            }

            /// <summary>
            /// The watcher is detached while text is set and reattached afterwards, so binding
            /// itself never counts as a user edit.
            /// </summary>
            public override void BindView(ExpenseItemPrice expenseItemPrice)
            {
                this._expenseItemPrice = expenseItemPrice;
                amountTitle.Text = expenseItemPrice.Title;
                // On the first bind no watcher exists yet; on rebinds the existing one is removed.
                if (watcher != null)
                    amountEditText.RemoveTextChangedListener(watcher);

                // After the first bind the input keeps its typed text, since the view is reused
                // for this one row.
                if (adapter.isAmountFirstTimeLaunched)
                {
                    // A zero price shows as blank unless the screen is in calculated mode; for
                    // example 0 becomes "" rather than "0".
                    if ((double)expenseItemPrice.Value == 0d && !adapter.isCalculated)
                    {
                        amountEditText.Text = string.Empty;
                    }
                    else
                    {
                        amountEditText.Text = expenseItemPrice.VValue.Replace(",", ".");
                    }
                }
                // Syncs the adapter with whatever text the input now holds, whether loaded from
                // the field or typed earlier.
                adapter.amountEditText = amountEditText.Text;

                // Update Amout title's color
                FieldHolderFactory.FieldTitleStyle(amountTitle);

                // Move cursor into the end of etAmount's text.
                amountEditText.SetSelection(amountEditText.Text.Length);
                amountEditText.Enabled = expenseItemPrice.IsEditable;
                // "0.0" counts as filled here; only empty text and exactly "0" count as empty.
                if (adapter.OnAmountTextChanges != null)
                    adapter.OnAmountTextChanges(string.IsNullOrEmpty(amountEditText.Text) || amountEditText.Text.Equals("0"));

                // One watcher per holder, created once and reattached on each bind.
                if (watcher == null)
                    watcher = new CustomtextWatcher(adapter, amountEditText, true);
                amountEditText.AddTextChangedListener(watcher);
                bool valueChanged = false;
                // Depends on amountEditText, set just above. A price showing the no-value label,
                // or text that parses to 0, hides the quantity-and-VAT block.
                adapter.ShouldShowQuantityAndVat = !expenseItemPrice.VValue.Equals(Labels.GetLoggedUserLabel(Labels.LabelEnum.NoValue)) && adapter.getAmount(out valueChanged) != default;
                // Autofocus applies only on the first bind and only when the field's extra info
                // has the IsAutoFocus key.
                if(adapter.isAmountFirstTimeLaunched && expenseItemPrice.extraInfo.ContainsKey("IsAutoFocus"))
                {
                    amountEditText.RequestFocus();
                }
                // Cleared so later rebinds, such as after NotifyDataSetChanged, keep the user's
                // text.
                adapter.isAmountFirstTimeLaunched = false;
            }

            /// <summary>
            /// Rewrites the amount after a quantity change: fixed rate times quantity, or the price
            /// field's value when no rate applies.
            /// </summary>
            internal void RefreshAmountText()
            {
                if (watcher != null)
                    amountEditText.RemoveTextChangedListener(watcher);
                // The rate is looked up again for the current item date, instead of using the
                // adapter's copy from construction.
                FixedRate fixedRate = _expenseItemPrice.GetModel<ExpenseItem>().Product.GetFixedRate(_expenseItemPrice.GetModel<ExpenseItem>().Date.Value);
                // Example: rate 12.5 and quantity 3 give "37.5". ToString follows the current
                // culture, and getAmount accepts a comma as the separator. The watcher is
                // detached, so amountEditText is not refreshed from this text here.
                if (fixedRate != null)
                    amountEditText.Text = (fixedRate.Rate * (double)adapter.quantityEditText).ToString();
                else
                    amountEditText.Text = _expenseItemPrice.VValue;
                amountEditText.SetSelection(amountEditText.Text.Length);
                if (adapter.OnAmountTextChanges != null)
                    adapter.OnAmountTextChanges(string.IsNullOrEmpty(amountEditText.Text) || amountEditText.Text.Equals("0"));
                if (watcher == null)
                    watcher = new CustomtextWatcher(adapter, amountEditText, true);
                amountEditText.AddTextChangedListener(watcher);
            }
        }

        /// <summary>
        /// Binds the quantity input and the VAT selector. Each can be hidden separately, and both
        /// are hidden together while no amount is entered.
        /// </summary>
        private class QuantityAndVATViewHolder : ViewHolder<ExpenseItemQuantityAndVATs>
        {
            private View rootView;
            private LinearLayout mainLayout;
            private LinearLayout quantityLayout;
            private TextView quantityTitle;
            private EditText quantityEditText;

            private LinearLayout vatLayout;
            private TextView vatTitle;
            private TextView vatText;
            
            AmountPickerAdapter adapter;
            CustomtextWatcher watcher;

            ExpenseItemQuantityAndVATs expenseItemQuantityAndVATs;

            public QuantityAndVATViewHolder(AmountPickerAdapter adapter, View convertView)
            {
                this.adapter = adapter;

                // Init quantity and VAT stuff
                rootView = convertView;
                mainLayout = convertView.FindViewById<LinearLayout>(Resource.Id.quantityAndVatContainer);
                quantityLayout = convertView.FindViewById<LinearLayout>(Resource.Id.quantityContainer);
                quantityTitle = convertView.FindViewById<TextView>(Resource.Id.quantityTitle);
                quantityTitle.Typeface = StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular);
                quantityEditText = convertView.FindViewById<EditText>(Resource.Id.etQuantity);
                StyleHelper.Instance.SetVisual(quantityEditText, FontTypeEnum.Medium, 18, StyleHelper.Instance.Colors.Tertiary, 1f, 20f, -0.034f);

                vatLayout = convertView.FindViewById<LinearLayout>(Resource.Id.vatContainer);
                vatTitle = convertView.FindViewById<TextView>(Resource.Id.vatTitle);
                vatTitle.Typeface = StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular);
                vatText = convertView.FindViewById<TextView>(Resource.Id.vatValue);
                vatText.Typeface = StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular);
                // From here RemoveFocus can fill a blank quantity with "1".
                this.adapter.quantityView = quantityEditText;
                // The click listener reads the VAT field from the adapter at click time, not from
                // this holder.
                vatLayout.SetOnClickListener(new CustomClickListener(adapter));
            }

            /// <summary>
            /// Reads ShouldShowQuantityAndVat, set by the amount row's bind and by the amount
            /// watcher, to decide whether the block shows.
            /// </summary>
            public override void BindView(ExpenseItemQuantityAndVATs expenseItemQuantityAndVATs)
            {
                this.expenseItemQuantityAndVATs = expenseItemQuantityAndVATs;
                // When both parts are hidden the method returns early, so no watcher is attached
                // and the adapter's quantity and VAT state stay unchanged.
                if (!this.expenseItemQuantityAndVATs.IsQuantityVisible && !this.expenseItemQuantityAndVATs.IsVatVisible)
                {
                    rootView.Visibility = ViewStates.Gone;
                    return;
                }

                // Show VAT and Quantity if amount has value.
                if (adapter.mFields.Count > 2 && !adapter.ShouldShowQuantityAndVat && !adapter.isCalculated)
                   mainLayout.Visibility = ViewStates.Gone;
                else
                    mainLayout.Visibility = ViewStates.Visible;

                quantityEditText.Enabled = expenseItemQuantityAndVATs.Quantity.IsEditable;
                quantityTitle.Text = expenseItemQuantityAndVATs.Quantity.Title;
                vatTitle.Text = expenseItemQuantityAndVATs.Vat.Title;

                // On the first bind the quantity, VAT text and VAT choice come from the field.
                // Later binds show the picked choice.
                if (adapter.isQuantityFirstTimeLaunched)
                {
                    quantityEditText.Text = expenseItemQuantityAndVATs.Quantity.VValue;
                    vatText.Text = expenseItemQuantityAndVATs.Vat.VValue;
                    adapter.vatComboItem = expenseItemQuantityAndVATs.Vat.Value as IComboChoice;
                }
                else
                {
                    // A VAT picked in the dialog shows here after NotifyDataSetChanged; with no
                    // pick, the field's value shows.
                    vatText.Text = adapter.vatComboItem?.VTitle ?? expenseItemQuantityAndVATs.Vat.VValue;
                }

                // Attached once and never removed, so the first-bind text write above runs before
                // any watcher exists.
                if (watcher == null)
                {
                    watcher = new CustomtextWatcher(adapter, quantityEditText, false);
                    quantityEditText.AddTextChangedListener(watcher);
                }
                // Empty text counts as 1, and text that is not an int keeps the previous quantity;
                // for example "abc" leaves 3 as 3.
                adapter.quantityEditText = string.IsNullOrEmpty(quantityEditText.Text) ? 1 : int.TryParse(quantityEditText.Text, out int quantity) ? quantity : adapter.quantityEditText;

                // Update Quantity title's color
                FieldHolderFactory.FieldTitleStyle(quantityTitle);

                // Move cursor into the end of etQuantity's text.
                quantityEditText.SetSelection(quantityEditText.Text.Length);

                quantityLayout.Visibility = expenseItemQuantityAndVATs.IsQuantityVisible ? ViewStates.Visible : ViewStates.Gone;
                // Quantity autofocus uses the same IsAutoFocus key as the amount row, checked on
                // the first bind only.
                if (adapter.isQuantityFirstTimeLaunched && expenseItemQuantityAndVATs.extraInfo.ContainsKey("IsAutoFocus"))
                {
                    quantityEditText.RequestFocus();
                    quantityEditText.RequestFocusFromTouch();
                }
                // Cleared here, after the early return, so a fully hidden block never leaves
                // first-launch mode.
                adapter.isQuantityFirstTimeLaunched = false;

                // Removing before a conditional add keeps at most one subscription when the row
                // rebinds.
                this.expenseItemQuantityAndVATs.Vat.PropertyChanged -= Vat_PropertyChanged;
                // A blank VAT text means the VAT value has not arrived yet, so the holder waits
                // for the field to report it.
                if (string.IsNullOrEmpty(vatText.Text))
                {
                    this.expenseItemQuantityAndVATs.Vat.PropertyChanged += Vat_PropertyChanged;
                }
                vatLayout.Visibility = expenseItemQuantityAndVATs.IsVatVisible ? ViewStates.Visible : ViewStates.Gone;

                // Update VAT title's color
                FieldHolderFactory.FieldTitleStyle(vatTitle);
                FieldHolderFactory.FieldValueStyle(vatText, false);
            }

            /// <summary>
            /// Fills in the VAT title and value once a "VAT" change arrives while the text is still
            /// blank, then unsubscribes.
            /// </summary>
            private void Vat_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
            {
                // Changes to other property names, or arriving after the text is filled, are
                // ignored.
                if (e.PropertyName.Equals("VAT") && string.IsNullOrEmpty(vatText.Text))
                {
                    expenseItemQuantityAndVATs.Vat.PropertyChanged -= Vat_PropertyChanged;
                    vatTitle.Text = expenseItemQuantityAndVATs.Vat.Title;
                    vatText.Text = expenseItemQuantityAndVATs.Vat.VValue;
                }
            }

            /// <summary>
            /// Opens the VAT picker when the VAT container is tapped.
            /// </summary>
            private class CustomClickListener : Java.Lang.Object, View.IOnClickListener
            {
                private AmountPickerAdapter adapter;

                public CustomClickListener(AmountPickerAdapter adapter)
                {
                    this.adapter = adapter;
                }

                /// <summary>
                /// Reacts only to the VAT container; other ids fall through.
                /// </summary>
                public void OnClick(View view)
                {
                    switch (view.Id)
                    {
                        case Resource.Id.vatContainer:
                            InputMethodManager imm = (InputMethodManager)view.Context.GetSystemService(Context.InputMethodService);
                            imm.HideSoftInputFromWindow(view.WindowToken, 0);
                            // Fills blank amount and quantity inputs before the dialog takes
                            // focus.
                            adapter.RemoveFocus();
                            ExpenseItemVATs vatField = ((ExpenseItemQuantityAndVATs)adapter[adapter.IsSplit ? 3 : 2].GetInstance<Field>()).Vat;
                            // The picker is not shown while the field is read-only or still
                            // loading its choices.
                            if (vatField.IsEditable && !vatField.IsLoading)
                            {
                                System.Collections.ObjectModel.Collection<IComboChoice> comboChoices = vatField.Choices;
                                string[] values = new string[comboChoices.Count];
                                comboChoices.ForEach((value, index) => values[index] = value.VTitle);
                                // Preselects the adapter's picked choice, else the field's value.
                                // IndexOf returns -1 when neither is in the list.
                                DialogFragment newFragment = new StringPickerDialogFragment(comboChoices.IndexOf(adapter.vatComboItem ?? vatField.GetValue<IComboChoice>()), values, Labels.GetLoggedUserLabel(Labels.LabelEnum.VatTitle), delegate (object resender, Galrolia.Core.Helpers.EventArgsObject<string> e)
                                {
                                    // The pick is matched back by title, so Single throws if no
                                    // choice, or more than one, has that title.
                                    var vat = comboChoices.Single(entity => entity.VTitle == e.Object);
                                    var currentVat = vatField.GetValue<IComboChoice>();
                                    // Skipped only when the pick equals both the field's current
                                    // value and the adapter's previous pick.
                                    if (currentVat == null || vat.ComboId != currentVat.ComboId || vat.ComboId != adapter.vatComboItem?.ComboId)
                                    {
                                        adapter.vatComboItem = vat;
                                        // The rebind shows the new choice's title through the else
                                        // branch of BindView; the field itself is updated later in
                                        // setAmount.
                                        adapter.NotifyDataSetChanged();
                                    }
                                });
                                // Allowing state loss lets the dialog open even after the host's
                                // state has been saved.
                                newFragment.ShowAllowingStateLoss(adapter.GetChildFragmentManager(), null);
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// One class watches both inputs; the flag chooses between the amount path and the quantity
        /// path.
        /// </summary>
        private class CustomtextWatcher : Java.Lang.Object, ITextWatcher, INoCopySpan
        {
            private TextView editText;
            private AmountPickerAdapter adapter;
            private bool isAmountEditTextView;

            public CustomtextWatcher(AmountPickerAdapter adapter, TextView editText, bool isAmountEditTextView)
            {
                this.adapter = adapter;
                this.editText = editText;
                this.isAmountEditTextView = isAmountEditTextView;
            }

            /// <summary>
            /// Amount edits update the visibility flag, the stored text and the item's cached
            /// amount. Quantity edits update the stored quantity and, under a fixed rate, the
            /// amount.
            /// </summary>
            public void AfterTextChanged(IEditable s)
            {
                // Programmatic writes from RemoveFocus set this flag and are skipped.
                if (adapter.ignoreTextChanged)
                    return;

                // The flag changes and the event fires only on empty/filled transitions, not on
                // every keystroke; "5" to "57" raises nothing.
                if(isAmountEditTextView)
                {
                    // If amount has changed from '<some value>' to '' or '0', report it as empty.
                    if(adapter.ShouldShowQuantityAndVat && (string.IsNullOrEmpty(editText.Text) || editText.Text == "0"))
                    {
                        adapter.ShouldShowQuantityAndVat = false;
                        if (adapter.OnAmountTextChanges != null)
                            adapter.OnAmountTextChanges(true);
                    }
                    // If amount has changed from '' or '0' to '<some value>', report it as filled.
                    if(!string.IsNullOrEmpty(editText.Text) && editText.Text != "0" && !adapter.ShouldShowQuantityAndVat)
                    {
                        adapter.ShouldShowQuantityAndVat = true;
                        if (adapter.OnAmountTextChanges != null)
                            adapter.OnAmountTextChanges(false);
                    }
                    // Stored before getAmount runs, since getAmount parses this field. The cached
                    // amount on the next line gets the split cap as well.
                    adapter.amountEditText = editText.Text;
                    bool valueChanged;
                    ((AmountViewHolder)adapter.amountViewHolderHeader)._expenseItemPrice.GetModel<ExpenseItem>().CachedAmountLC = adapter.getAmount(out valueChanged);
                }
                else
                {
                    // Empty text gives 1; non-int text, such as a number past the int range, keeps
                    // the last quantity.
                    adapter.isAmountFieldHasFocus = false;
                    // An empty quantity counts as 1. Text that is not an int, such as a number past
                    // the int range, keeps the last quantity.
                    if (string.IsNullOrEmpty(s.ToString()))
                    {
                        adapter.quantityEditText = 1;
                    }
                    else
                    {
                        adapter.quantityEditText = int.TryParse(s.ToString(), out int quantity) ? quantity : adapter.quantityEditText;
                    }
                    // Needs the amount row bound, because the amount holder is cast and used
                    // directly.
                    if (adapter.fixedRate != null)
                        ((AmountViewHolder)adapter.amountViewHolderHeader).RefreshAmountText();
                }
            }

            public void BeforeTextChanged(ICharSequence s, int start, int count, int after)
            {
            }

            /// <summary>
            /// Each user edit resets the input's text color to the tertiary color; skipped for
            /// programmatic writes.
            /// </summary>
            public void OnTextChanged(ICharSequence s, int start, int before, int count)
            {
                if (adapter.ignoreTextChanged)
                    return;

                editText.SetTextColor(StyleHelper.Instance.Colors.Tertiary);
            }
        }
    }
}
