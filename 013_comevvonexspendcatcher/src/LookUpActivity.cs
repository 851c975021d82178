/*
 * Shows a searchable list where the user picks a value for a lookup field or adds an employee
 * attendee, and then closes. OnCreate reads intent extras to find the expense and expense item
 * being edited. It then picks a mode from the shared GalroliaApplication.Instance.LookupFieldList:
 * vehicle and vehicle-category fields use CommonLookUpFieldAdapter, other fields use
 * LookupFieldDialogAdapter, and with no field and the Employees type a LookupDialogAdapter is used
 * whose add button calls AddAttendee. A tap sets _Result and mItemIndex before SaveState writes
 * the chosen item back into the shared field. Typing re-filters the active adapter, and scrolling
 * or the search key hides the keyboard.
 */
using System;

using Android.App;
using Android.OS;
using AndroidX.AppCompat.Widget;
using Android.Views;
using Android.Widget;
using Android.Text;
using Galrolia.Core.Business;
using System.Linq;
using Galrolia.Core.Services;
using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Helpers;
using static Android.Widget.AbsListView;
using Android.Views.InputMethods;
using Android.Graphics;
using Android.Graphics.Drawables;

namespace com.evvonex.spendcatcher
{
    [Activity(Label = "LookUpActivity")]
    public class LookUpActivity : BaseActivity
    {
        public static readonly string EXTRA_LOOKUP_ID = "";
        /// <summary>
        /// Intent extra keys that callers use to pass the lookup type and the ids of the expense
        /// and expense item.
        /// </summary>
        public static readonly string EXTRA_LOOKUP_TYPE = "com.syronix.galrolia.lookup.type";
		public static readonly string EXTRA_EXPENSE_ID = "com.syronix.galrolia.expense.id";
		public static readonly string EXTRA_EXPENSE_ITEM_ID = "com.syronix.galrolia.expenseitem.id";
        /// <summary>
        /// Found in OnCreate from the report or the user's expense lists, and left null when no
        /// match is looked up.
        /// </summary>
        Expense mExpense;
        /// <summary>
        /// Read by AddAttendee; stays null when mExpense is null or no new item exists.
        /// </summary>
        ExpenseItem mExpenseItem;
        /// <summary>
        /// Only the adapter for the chosen mode is created, so the other two remain null.
        /// </summary>
        public LookupFieldDialogAdapter mAdapter { get; private set; }
        public CommonLookUpFieldAdapter mCommonLookUpFieldAdapter { get; private set; }
		public LookupDialogAdapter mLookupAdapter { get; private set; }
		EditText filterText;
        LookupService.ApiEnum type;

        /// <summary>
        /// Backs LookupDialogAdapter in Employees mode, and AddAttendee reads the tapped entry from
        /// it by position.
        /// </summary>
        LookupItems lookupItems = new LookupItems();
        /// <summary>
        /// A value of -1 means nothing was tapped, and SaveState writes only when the index is
        /// above -1.
        /// </summary>
        int mItemIndex = -1;
		/// <summary>
		/// Set to Ok only by an item tap, so leaving any other way makes SaveState write nothing.
		/// </summary>
		Result _Result;

		/// <summary>
		/// Hides the keyboard whenever the list's scroll state changes, so the keyboard does not
		/// cover the results while browsing.
		/// </summary>
		class CustomScrollListener : Java.Lang.Object, IOnScrollListener
        {
            LookUpActivity activity;

            public CustomScrollListener(LookUpActivity activity)
			{
				this.activity = activity;
			}

            /// <summary>
            /// Empty because only state changes matter, but the interface requires it.
            /// </summary>
            public void OnScroll(AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount)
			{
            }

            public void OnScrollStateChanged(AbsListView view, [Android.Runtime.GeneratedEnum] ScrollState scrollState)
			{
				activity.hideKeyboard();
			}
        }

        /// <summary>
        /// Hides the keyboard when the IME search action is pressed.
        /// </summary>
        class CustomEditorActionListener : Java.Lang.Object, TextView.IOnEditorActionListener
        {
			LookUpActivity activity;

			public CustomEditorActionListener(LookUpActivity activity)
			{
				this.activity = activity;
			}

			public bool OnEditorAction(TextView v, [Android.Runtime.GeneratedEnum] ImeAction actionId, KeyEvent e)
			{
				if (actionId == ImeAction.Search)
				{
					activity.hideKeyboard();
				}
				// Returning false leaves the event unconsumed, so default handling still runs.
				return false;
			}
		}

        enum FieldTitle
        {
            Project,
            CostCenter,
            TravelRequest,
			Employees
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.lookup_activity);
            // A missing extra yields 0, which is cast to the matching ApiEnum member.
            type = (LookupService.ApiEnum)Intent.GetIntExtra(EXTRA_LOOKUP_TYPE, 0);

            int reportId = Intent.GetIntExtra(ReceiptsActivity.EXTRA_REPORT_ID, -1);
            int reportType = Intent.GetIntExtra(ReceiptsActivity.EXTRA_REPORT_TYPE, -1);

			int expenseId = Intent.GetIntExtra(EXTRA_EXPENSE_ID, -1);
			int expenseItemId = Intent.GetIntExtra(EXTRA_EXPENSE_ITEM_ID, -1);

			Galrolia.Core.Business.Expenses.ExpensesTypeEnum expensesType = (Galrolia.Core.Business.Expenses.ExpensesTypeEnum)Intent.GetIntExtra(SplitExpensesActivity.EXTRA_EXPENSES_TYPE, 0);

			// The expense is looked up in a report only when both the report id and type are
			// passed; otherwise it comes from the user's business or private list.
			if (reportId != -1 && reportType != -1)
			{
				Report report = LoggedUser.Instance.GetReport((Galrolia.Core.Business.Reports.ReportTypeEnum)reportType, reportId);
				if (expenseId != -1)
				{
					// Single throws if no expense or more than one has this id.
					mExpense = report.Expenses.Single(expense => (expense.Id) == expenseId);
				}
			}
			else
			{
				if (expenseId != -1)
				{
					if (expensesType == Galrolia.Core.Business.Expenses.ExpensesTypeEnum.Business)
					{
						mExpense = LoggedUser.Instance.BusinessExpenses.Single(expense => (expense.Id) == expenseId);
					}
					else
					{
                        mExpense = LoggedUser.Instance.PrivateExpenses.Single(expense => (expense.Id) == expenseId);
					}

				}
				else
				{
					// With no expense id, the unsaved expense is used; SingleOrDefault gives null
					// when none is new and throws when more than one is.
					if (expensesType == Galrolia.Core.Business.Expenses.ExpensesTypeEnum.Business)
					{
						mExpense = LoggedUser.Instance.BusinessExpenses.SingleOrDefault(expense => expense.IsNew);
					}
					else
					{
                        mExpense = LoggedUser.Instance.PrivateExpenses.SingleOrDefault(expense => expense.IsNew);
					}

				}
            }

            if (mExpense != null)
			{                
				// The item is chosen by the same rule: by id when one is given, otherwise the
				// single new item.
				if (expenseItemId != -1)
				{
					mExpenseItem = mExpense.ExpenseItems.Single(item => (item.Id) == expenseItemId);
				}
				else
				{
					mExpenseItem = mExpense.ExpenseItems.SingleOrDefault(item => item.IsNew);
				}

			}

            // Cleared so only the custom title TextView shows text in the toolbar.
            Title = string.Empty;

			var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
			SetSupportActionBar(toolbar);
			SupportActionBar.SetDisplayHomeAsUpEnabled(true);
			SupportActionBar.SetDefaultDisplayHomeAsUpEnabled(false);

			SupportActionBar.SetHomeAsUpIndicator(new FontIconDrawable(this, "\uF3CF", StyleHelper.Instance.Colors.Tertiary, 30, 30, "IonIcons.ttf"));
			ViewGroup.MarginLayoutParams lp = toolbar.LayoutParameters as ViewGroup.MarginLayoutParams;
			// Pulls the toolbar 7 dp to the left; at density 2.0 that is 14 pixels.
			lp.LeftMargin -= (int)(7 * Resources.DisplayMetrics.Density);
            TextView title = FindViewById<TextView>(Resource.Id.title);

            if (GalroliaApplication.Instance.LookupFieldList != null && GalroliaApplication.Instance.LookupFieldList is Galrolia.Core.Business.OdometerVehicle)
            {
                title.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.Vehicle);
            }
            else
            {
				title.Text = GetTitle(this.type);
            }
            StyleHelper.Instance.SetVisual(title, VisualInfoCategoryEnum.Header);

			// Clearing the shared field here, before the check below, sends Employees lookups into
			// the attendee branch even when a field was left from an earlier screen.
			if (this.type == LookupService.ApiEnum.Employees)
			{
                GalroliaApplication.Instance.LookupFieldList = null;
            }

            ListView listView = FindViewById<ListView>(Resource.Id.listview);
            listView.SetOnScrollListener(new CustomScrollListener(this));

            filterText = FindViewById<EditText>(Resource.Id.filterText);
            filterText.SetFilters(new IInputFilter[] { new EmojiFilter(false) });
            filterText.SetOnEditorActionListener(new CustomEditorActionListener(this));
			StyleHelper.Instance.SetVisual(filterText, FontTypeEnum.Regular, 16, Color.Black, opacity: 1, lineHeight: 20, charSpacing: -0.034f);
            // Index 0 is the start compound drawable of the filter box, which gets tinted.
            var filterDrawables = filterText.GetCompoundDrawables()[0];
			AndroidXUtils.SetColorFilter(filterDrawables, StyleHelper.Instance.Colors.Secondary, false);
            GalroliaApplication.Instance.LookupFieldTitle = Intent.GetStringExtra(EXTRA_LOOKUP_ID);

			if (GalroliaApplication.Instance.LookupFieldList != null)
			{
				// Vehicle fields list the mileage's vehicles, while the category field lists the
				// categories of its current vehicle.
				if(GalroliaApplication.Instance.LookupFieldList is OdometerVehicle 
				   || GalroliaApplication.Instance.LookupFieldList is VehicleLookupField 
                   || GalroliaApplication.Instance.LookupFieldList is VehicleCategoryLookUpField)
				{
					var vehiclesToShow = new SGCollection<Model>();
					Model carSetting = ((Mileage)GalroliaApplication.Instance.LookupFieldList.Model).Vehicle;
					var lookUpType = LookUpFieldType.TYPE_VEHICLE;
					if (GalroliaApplication.Instance.LookupFieldList is OdometerVehicle 
                        || GalroliaApplication.Instance.LookupFieldList is VehicleLookupField)
					{
                        foreach (var i in ((Mileage)GalroliaApplication.Instance.LookupFieldList.Model).Vehicles)
                        {
                            vehiclesToShow.Add(i);
						}
                    }
					else
					{
						lookUpType = LookUpFieldType.TYPE_VEHICLE_CATEGORY;
                        carSetting = ((Mileage)GalroliaApplication.Instance.LookupFieldList.Model).VehicleCategory;
						foreach (var i in ((Mileage)GalroliaApplication.Instance.LookupFieldList.Model).Vehicle.VehicleCategories)
						{
							vehiclesToShow.Add(i);
						}
					}

					mCommonLookUpFieldAdapter = new CommonLookUpFieldAdapter(this, lookUpType, vehiclesToShow);
					listView.Adapter = mCommonLookUpFieldAdapter;
					// OdometerVehicle stores its selection here, because SaveState skips that
					// type.
					listView.ItemClick += (sender, e) =>
					{
						hideKeyboard();
						_Result = Result.Ok;
						mItemIndex = e.Position;

						if (GalroliaApplication.Instance.LookupFieldList is OdometerVehicle)
						{
							(((OdometerVehicle)GalroliaApplication.Instance.LookupFieldList).Model as Mileage).Vehicle = (Vehicle)mCommonLookUpFieldAdapter[mItemIndex];
							((OdometerVehicle)GalroliaApplication.Instance.LookupFieldList).Value = (Vehicle)mCommonLookUpFieldAdapter[mItemIndex];
						}
                        SaveState();
                        Finish();
					};

                    filterText.TextChanged += (sender, e) =>
                    {
                        mCommonLookUpFieldAdapter.Filter.InvokeFilter(e.Text.ToString());
                    };

					// Returning skips the generic adapter setup below.
					return;
				}

				mAdapter = new LookupFieldDialogAdapter(this, GalroliaApplication.Instance.LookupFieldList);
				listView.Adapter = mAdapter;
				listView.ItemClick += (sender, e) =>
				{
					mAdapter.NotifyDataSetChanged();

					hideKeyboard();
					_Result = Result.Ok;
					mItemIndex = e.Position;
					SaveState();
					Finish();
				};

				// Filtering with an empty string fills the list with every item before the user
				// types.
				mAdapter.Filter.InvokeFilter(string.Empty);

				filterText.SetTextColor(StyleHelper.Instance.Colors.Tertiary);

				filterText.TextChanged += (sender, e) =>
				{
					mAdapter.Filter.InvokeFilter(e.Text.ToString());
				};
			}
			else
			{
				// With no shared field, only the Employees type gets an adapter; any other type
				// leaves the list empty.
				if (type == LookupService.ApiEnum.Employees)
				{
					mLookupAdapter = new LookupDialogAdapter(this, type, lookupItems);
					mLookupAdapter.OnAttendeeAddClicked += (s, position) =>
					{
						hideKeyboard();
						// The entry's Id string is parsed into an int employee id, so a
						// non-numeric id makes int.Parse throw.
						AddAttendee(new Attendee(int.Parse(lookupItems[position].Id), lookupItems[position].Name, lookupItems[position].CompanyName), isForce: true);
					};

					listView.Adapter = mLookupAdapter;
					ViewGroup.MarginLayoutParams listViewLayoutParams = listView.LayoutParameters as ViewGroup.MarginLayoutParams;
					// Sets 15 dp side margins and a 5 dp gap between rows, so entries show as
					// separate cards.
					listViewLayoutParams.LeftMargin = listViewLayoutParams.RightMargin = (int)(15 * Resources.DisplayMetrics.Density);
					listView.Divider = listView.Background = new ColorDrawable(Color.ParseColor("#F7F8FA"));
					listView.DividerHeight = (int)(5 * Resources.DisplayMetrics.Density);
					mLookupAdapter.Filter.InvokeFilter(string.Empty);
					filterText.TextChanged += (sender, e) =>
						{
							mLookupAdapter.Filter.InvokeFilter(e.Text.ToString());
						};
				}
			}
        }

        /// <summary>
        /// Writes the tapped item into the shared field after a tap, just before Finish. Vehicle
        /// and category fields take the item from mCommonLookUpFieldAdapter and return. Every other
        /// field takes it from mAdapter and then calls ResetResults.
        /// </summary>
        void SaveState()
        {
            if (_Result == Result.Ok && mItemIndex > -1 && !(GalroliaApplication.Instance.LookupFieldList is OdometerVehicle))
            {
                if (GalroliaApplication.Instance.LookupFieldList is VehicleLookupField)
                {
                    (((VehicleLookupField)GalroliaApplication.Instance.LookupFieldList).Model as Mileage).Vehicle = (Vehicle)mCommonLookUpFieldAdapter[mItemIndex];
                    ((VehicleLookupField)GalroliaApplication.Instance.LookupFieldList).Value = (Vehicle)mCommonLookUpFieldAdapter[mItemIndex];
                    return;
                }
                else if (GalroliaApplication.Instance.LookupFieldList is VehicleCategoryLookUpField)
                {
                    (((VehicleCategoryLookUpField)GalroliaApplication.Instance.LookupFieldList).Model as Mileage).VehicleCategory = (VehicleCategory)mCommonLookUpFieldAdapter[mItemIndex];
                    ((VehicleCategoryLookUpField)GalroliaApplication.Instance.LookupFieldList).Value = (VehicleCategory)mCommonLookUpFieldAdapter[mItemIndex];
                    return;
                }
				
                GalroliaApplication.Instance.LookupFieldList.Value = mAdapter[mItemIndex];
                GalroliaApplication.Instance.LookupFieldList.ResetResults();
            }
        }

		/// <summary>
		/// Clearing focus before hiding the soft input keeps the filter box from asking for the
		/// keyboard again.
		/// </summary>
		void hideKeyboard()
		{
			filterText.ClearFocus();
			InputMethodManager inputManager = (InputMethodManager)GetSystemService(InputMethodService);
			inputManager.HideSoftInputFromWindow(filterText.WindowToken, 0);
		}

		/// <summary>
		/// Closes with Ok when the item already has this employee. Otherwise it adds the attendee
		/// through AddAsync behind a progress dialog and closes once that finishes.
		/// </summary>
		void AddAttendee(Attendee attendee, bool isForce = false)
        {
			// A null item or attendee list makes the ?. chain null, and null != false is true, so
			// that case also closes without adding anything. For example, with EmployeeId 12 and
			// an attendee already holding 12, the screen just closes.
			if (attendee.EmployeeId > 0 && mExpenseItem?.Attendees?.Any(a => a.EmployeeId == attendee.EmployeeId) != false)
			{
				RunOnUiThread(() =>
				{
					SetResult(Result.Ok);
					Finish();
				});
				return;
			}

			TaskConfigurator.Create(this)
			                .SetWithProgress(true)
							.SetDialogMessage(Labels.GetLoggedUserLabel(Labels.LabelEnum.PleaseWait))
							.Then(() =>
							{
                                RunOnUiThread(() =>
                                {
                                    SetResult(Result.Ok);
                                    Finish();
                                });
							})
							.Start(mExpenseItem?.Attendees?.AddAsync(attendee, mExpenseItem, isForce));
		}

		/// <summary>
		/// The Home arrow finishes without calling SetResult, so the caller gets Android's default
		/// cancelled result.
		/// </summary>
		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			var id = item.ItemId;
			if (id == Android.Resource.Id.Home)
			{
				this.Finish();
				return true;
			}

			return base.OnOptionsItemSelected(item);
		}

		/// <summary>
		/// Returns the label for each known lookup type and falls back to the shared field's own
		/// Title for any other type.
		/// </summary>
		string GetTitle(LookupService.ApiEnum type)
        {
            switch (type)
            {
                case LookupService.ApiEnum.TravelRequest:
                    return Labels.GetLoggedUserLabel(Labels.LabelEnum.TravelRequestNameLabel);
                case LookupService.ApiEnum.CostCenter:
                    return Labels.GetLoggedUserLabel(Labels.LabelEnum.CostCenterLabel);
                case LookupService.ApiEnum.Project:
                    return Labels.GetLoggedUserLabel(Labels.LabelEnum.ProjectLabel);
				case LookupService.ApiEnum.Employees:
                    return Labels.GetLoggedUserLabel(Labels.LabelEnum.Defaults);
				default:
                    return GalroliaApplication.Instance.LookupFieldList.Title;
            }
        }
	}
}
