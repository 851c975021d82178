/*
 * Shows one list row holding a date and a vehicle, and opens an editor for whichever of the two is
 * tapped. GetView inflates the row once per field holder, caches the inner view holder in Tag and
 * rebinds it on every call. BindView stores the field, so the click handlers wired once in the
 * constructor act on the data shown last. A date tap passes the date field to DateFieldActivity
 * through a static property. A vehicle tap opens LookUpActivity when the MILTemplate preference
 * equals "V5"; otherwise it shows a string picker whose choice is written back to the field before
 * the parent adapter refreshes.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.Fragment.App;
using com.evvonex.spendcatcher.Helpers;
using com.evvonex.spendcatcher.Fragments;
using com.evvonex.spendcatcher.Adapters;
using Galrolia.Core.Business;
using static Galrolia.Core.Business.ComboField;
using static Galrolia.Core.Business.Expenses;
using static Galrolia.Core.Business.Labels;
using Galrolia.Core.Helpers;
using Java.Lang;
using Galrolia.Core.Utils;

namespace com.evvonex.spendcatcher
{
    public class DateAndVehicleFieldHolder : AbstractFieldHolder
    {
        public DateAndVehicleFieldHolder(Android.Widget.BaseAdapter<com.evvonex.spendcatcher.Helpers.WrappedObject> parentAdapter,
                                         Android.App.Activity activity)
            : base(parentAdapter, activity)
        {
        }

        /// <summary>
        /// A new row is inflated only when convertView or Tag is missing; otherwise the cached view
        /// holder is reused. The convertView Tag wraps this holder in a JavaObjectHolder because
        /// View.Tag accepts only a Java object. The cast below requires the field to be a
        /// DateCAndVehicleC.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent, Field field)
        {
            Field = field;
            DateAndVehicleViewHolder mHolder = null;
            if (convertView == null || Tag == null)
            {
                convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.date_and_vehicle_field_holder, parent, false);
                mHolder = new DateAndVehicleViewHolder(convertView, this);
                convertView.Tag = new JavaObjectHolder<AbstractFieldHolder>(this);
                Tag = mHolder;
            }
            else
            {
                mHolder = Tag as DateAndVehicleViewHolder;
            }
            mHolder.BindView((DateCAndVehicleC)Field);
            return convertView;

        }

        /// <summary>
        /// Row clicks do nothing here; the date and vehicle text views have their own Click
        /// handlers.
        /// </summary>
        public override void OnListItemClick(object sender, View view, int position, long id)
        {
        }

        /// <summary>
        /// Holds the child views found once in the constructor and the field from the last
        /// BindView, which both click handlers read.
        /// </summary>
        private class DateAndVehicleViewHolder : ViewHolder<DateCAndVehicleC>
        {
            private LinearLayout dateLayout;
            private TextView dateTitle;
            private TextView date;
            private LinearLayout vehicleLayout;
            private TextView vehicleTitle;
            private TextView vehicle;
            private View mConvertView;
            private DateCAndVehicleC dateAndVehicle;
            private DateAndVehicleFieldHolder dateAndVehicleFieldHolder;

            public DateAndVehicleViewHolder(View convertView,
                DateAndVehicleFieldHolder dateAndVehicleFieldHolder)
            {
                mConvertView = convertView;
                this.dateAndVehicleFieldHolder = dateAndVehicleFieldHolder;
                dateLayout = (LinearLayout)mConvertView.FindViewById(Resource.Id.date_layout);
                dateTitle = (TextView)mConvertView.FindViewById(Resource.Id.date_title);
                date = (TextView)mConvertView.FindViewById(Resource.Id.date_textview);
                vehicleLayout = (LinearLayout)mConvertView.FindViewById(Resource.Id.vehicle_layout);
                vehicleTitle = (TextView)mConvertView.FindViewById(Resource.Id.vehicle_title);
                vehicle = (TextView)mConvertView.FindViewById(Resource.Id.vehicle_textview);
                date.Click += Date_Click;
                vehicle.Click += Vehicle_Click;
            }
            /// <summary>
            /// Hides the soft keyboard of the tapped view's window before either path opens a
            /// screen or dialog.
            /// </summary>
            private void Vehicle_Click(object sender, EventArgs eventArgs)
            {
                var inputManager = (InputMethodManager)((View)sender).Context.GetSystemService(Context.InputMethodService);
                inputManager.HideSoftInputFromWindow(((View)sender).WindowToken, HideSoftInputFlags.None);

                // Under the "V5" template the vehicle is edited through VehicleLookupField and
                // LookUpActivity; any other template edits the Vehicle combo in place. BindView
                // branches on the same test, so the value shown matches the field being edited.
                if (Preferences.Instance.MILTemplate.Equals("V5"))
                {
                    if (!dateAndVehicle.VehicleLookupField.IsEditable || dateAndVehicle.VehicleLookupField.IsLoading)
                        return;

                    // LookUpActivity receives the lookup field through this application-wide
                    // property, so the property must be set before StartActivity; the intent
                    // extras carry only ids and enum values.
                    GalroliaApplication.Instance.LookupFieldList = dateAndVehicle.VehicleLookupField;
                    Intent intent = new Intent(dateAndVehicleFieldHolder.mActivity, typeof(LookUpActivity));
                    var expenseItem = dateAndVehicle.VehicleLookupField.GetModel<ExpenseItem>();
                    // The report id and type are added only when the item, its parent expense and
                    // the report all exist.
                    if (expenseItem != null && expenseItem.ParentExpense != null && expenseItem.ParentExpense.Report != null)
                    {
                        intent.PutExtra(ReceiptsActivity.EXTRA_REPORT_ID, expenseItem.ParentExpense.Report.Id.Value);
                        intent.PutExtra(ReceiptsActivity.EXTRA_REPORT_TYPE, (int)expenseItem.ParentExpense.Report.ReportType);
                    }
                    intent.PutExtra(SplitExpensesActivity.EXTRA_EXPENSES_TYPE, (int)getExpenseType(dateAndVehicle.VehicleLookupField.Model));
                    intent.PutExtra(LookUpActivity.EXTRA_LOOKUP_TYPE, (int)dateAndVehicle.VehicleLookupField.LookupKey);
                    intent.PutExtra(LookUpActivity.EXTRA_LOOKUP_ID, dateAndVehicle.VehicleLookupField.VTitle);
                    dateAndVehicleFieldHolder.mActivity.StartActivity(intent);
                    return;
                }

                if (!dateAndVehicle.Vehicle.IsEditable || dateAndVehicle.Vehicle.IsLoading)
                    return;

                // The picker works on plain strings, so the titles are copied out in choice order;
                // the callback maps the picked title back to its choice.
                Collection<IComboChoice> comboChoices = dateAndVehicle.Vehicle.Choices;
                string[] values = new string[comboChoices.Count];
                comboChoices.ForEach((value, index) =>
                {
                    values[index] = value.VTitle;
                });
                // The initial selection is the index of the current value; Collection.IndexOf
                // gives -1 when that value is null or not among the choices.
                AndroidX.Fragment.App.DialogFragment sPdf = new StringPickerDialogFragment(comboChoices.IndexOf(dateAndVehicle.Vehicle.GetValue<IComboChoice>()),
                                               values,
                                               Labels.GetLoggedUserLabel(LabelEnum.Vehicle_VehicleLabel),
                                               (resender, e) =>
                                               {
                                                   // Single requires exactly one choice with the picked
                                                   // title, so two choices that share a VTitle make
                                                   // this throw.
                                                   IComboChoice selectedChoice = comboChoices.Single((entity) => (entity.VTitle == e.Object));
                                                   IComboChoice currentValue = dateAndVehicle.Vehicle.GetValue<IComboChoice>();

                                                   // The field is written only when nothing was set or
                                                   // the ComboId differs, so picking the current
                                                   // vehicle again changes nothing.
                                                   // NotifyDataSetChanged makes the adapter call
                                                   // GetView again, which binds the new value.
                                                   if (currentValue == null || selectedChoice.ComboId != currentValue.ComboId)
                                                   {
                                                       dateAndVehicle.Vehicle.Value = selectedChoice;
                                                       dateAndVehicleFieldHolder.ParentAdapter.NotifyDataSetChanged();
                                                   }
                                               });
                sPdf.ShowAllowingStateLoss(FieldsSectionAdapter<MileageDetailsAdapter>.FragmentManager, null);
            }

            /// <summary>
            /// Finds an ExpenseItem and returns the ExpensesType of its parent collection. A Report
            /// uses the first item of its first expense, and an Expense uses its first item. Any
            /// other model type, or an item without a ParentExpensesCollection, yields Standard.
            /// </summary>
            private ExpensesTypeEnum getExpenseType(Model model)
            {
                ExpenseItem expenseItem = null;
                if (model is Report)
                    expenseItem = ((Report)model).Expenses[0].ExpenseItems[0];
                if (model is Expense)
                    expenseItem = ((Expense)model).ExpenseItems[0];
                else if (model is ExpenseItem)
                    expenseItem = (ExpenseItem)model;

                if (expenseItem != null && expenseItem.ParentExpensesCollection != null)
                {
                    return expenseItem.ParentExpensesCollection.ExpensesType;
                }
                return ExpensesTypeEnum.Standard;
            }

            /// <summary>
            /// Non-editable dates ignore the tap; otherwise the field goes to DateFieldActivity
            /// through its static DateField before the activity starts.
            /// </summary>
            private void Date_Click(object sender, EventArgs e)
            {
                if (!dateAndVehicle.Date.IsEditable)
                    return;

                DateFieldActivity.DateField = dateAndVehicle.Date;
                Intent intent = new Intent(dateAndVehicleFieldHolder.mActivity, typeof(DateFieldActivity));

                dateAndVehicleFieldHolder.mActivity.StartActivity(intent);
            }

            /// <summary>
            /// Each section is shown, or set to Gone so it takes no space, according to the field's
            /// CanShow flags. The vehicle section reads VehicleLookupField under "V5" and Vehicle
            /// otherwise, as Vehicle_Click does.
            /// </summary>
            public override void BindView(DateCAndVehicleC dateAndVehicle)
            {
                this.dateAndVehicle = dateAndVehicle;
                if (dateAndVehicle.CanShowDate)
                {
                    dateLayout.Visibility = ViewStates.Visible;
                    dateTitle.Text = dateAndVehicle.Date.Title;
                    date.Text = dateAndVehicle.Date.VValue;
                }
                else
                {
                    dateLayout.Visibility = ViewStates.Gone;
                }
                if (Preferences.Instance.MILTemplate.Equals("V5"))
                {
                    if (dateAndVehicle.CanShowVehicleLookupField)
                    {
                        vehicleLayout.Visibility = ViewStates.Visible;
                        vehicleTitle.Text = dateAndVehicle.VehicleLookupField.Title;
                        vehicle.Text = dateAndVehicle.VehicleLookupField.VValue;
                    }
                    else
                    {
                        vehicleLayout.Visibility = ViewStates.Gone;
                    }
                }
                else
                {
                    if (dateAndVehicle.CanShowVehicle)
                    {
                        vehicleLayout.Visibility = ViewStates.Visible;
                        vehicleTitle.Text = dateAndVehicle.Vehicle.Title;
                        vehicle.Text = dateAndVehicle.Vehicle.VValue;
                    }
                    else
                    {
                        vehicleLayout.Visibility = ViewStates.Gone;
                    }
                }
                FieldHolderFactory.FieldTitleStyle(dateTitle);
                FieldHolderFactory.FieldValueStyle(date, false);
                FieldHolderFactory.FieldTitleStyle(vehicleTitle);
                FieldHolderFactory.FieldValueStyle(vehicle, false);
            }
        }
    }
}
