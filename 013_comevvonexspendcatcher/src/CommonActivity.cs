/*
 * Hosts one picker or form fragment, chosen by the ActivityType int in the launching intent, under
 * a shared toolbar, header and optional step indicator. In the expense creation flow each handler
 * starts a new CommonActivity for the next step: payment method, category, country, amount,
 * optionally vendor fields, then each mandatory field by index. It ends by opening the expense
 * details or by saving through a background task. Static fields carry the expense, allowance,
 * current field and flags between these instances and their callers. Outside that flow, a
 * selection is stored in the static EventArgs, and the activity finishes with Result.Ok so the
 * caller can read it.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Galrolia.Core.Business;
using Galrolia.Core.Helpers;
using Galrolia.Core.Utils;
using com.evvonex.spendcatcher.Fragments;
using com.evvonex.spendcatcher.Helpers;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using AndroidX.AppCompat.Widget;
using AndroidX.Fragment.App;
using AndroidX.Core.App;
using static Galrolia.Core.Business.Labels;

namespace com.evvonex.spendcatcher
{
    [Activity(Label = "CommonActivity", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, WindowSoftInputMode = SoftInput.AdjustPan)]
    public partial class CommonActivity : BaseActivity
    {
        /// <summary>
        /// Intent extra keys read in OnCreate and the click handlers. Launchers must use these same
        /// strings, and the activity type is sent as the int value of ActivityType.
        /// </summary>
        public const string KEY_ACTIVITY_TYPE = "ActivityType";
        public const string KEY_IS_PAGE_CREATED = "IsPageCreated";
        public const string KEY_IS_SPLITTED_EXPENSE_ITEM = "IsSplitedExpenseItem";
        public const string KEY_IS_CREATE_ALLOWANCE = "IsCreateAllowance";
        public const string KEY_FIELD_INDEX = "key_field_index";
        public const string KEY_IS_TRANSACTION_BY_CARD = "IsTransactionByCard";

        private const string TOOLBAR_BG_COLOR = "#F7F8FA";
        private const string BACK_ICON_BG_COLOR = "#4A4A4A";
        /// <summary>
        /// Glyph codes drawn with FontIconDrawable: the first for the action bar icon, the second
        /// on the Done button, the third on the Next button.
        /// </summary>
        private const string FONT_ICON_BACK = "\uf3cf";
        private const string FONT_ICON_SAVE = "\uf2bc";
        private const string FONT_ICON_NEXT = "\uf28a";

        /// <summary>
        /// Assigned only on a creation page that is not an allowance page; OnCountryClickHandler
        /// makes it visible once a country is picked, which reveals the Done and Next buttons.
        /// </summary>
        public LinearLayout footerLayout;
        private TextView headerText;

        /// <summary>
        /// Static, so these flags outlive this instance and are overwritten by the next
        /// CommonActivity's OnCreate.
        /// </summary>
        private static bool isTransactionByCard;

        /// <summary>
        /// Set from KEY_IS_PAGE_CREATED in OnCreate and again by some fragment types. The finishing
        /// branches reset it to false so later screens leave creation mode.
        /// </summary>
        public static bool isCreateFlow;
        private static bool isSplitedExpenseItem;

        private LinearLayout rootLayout;
        /// <summary>
        /// Must be set by the launcher before a KEY_IS_CREATE_ALLOWANCE page is opened, because
        /// OnCountryClickHandler reads its Country without a null check.
        /// </summary>
        public static Allowance mAllowance;
        private ActivityType activityType;

        /// <summary>
        /// Position of the current mandatory field in FieldsCollection; -1 when the extra is
        /// absent, so FieldIndex + 1 then points at the first field.
        /// </summary>
        private int FieldIndex => Intent.GetIntExtra(KEY_FIELD_INDEX, -1);

        /// <summary>
        /// Expense under creation, shared by every CommonActivity in the chain and by launchers
        /// through CurrentExpense. Most creation handlers dereference ExpenseItems[0], so it must
        /// hold at least one item.
        /// </summary>
        private static Expense expense;
        public static Expense CurrentExpense
        {
            get => expense; set => expense = value;
        }

        private static ExpenseItem expenseItem;
        public static ExpenseItem CurrentExpenseItem
        {
            get => expenseItem; set => expenseItem = value;
        }

        private static Country country;
        public static Country CurrentCountry
        {
            get => country; set => country = value;
        }

        private static Currency currency;
        public static Currency CurrentCurrency
        {
            get => currency; set => currency = value;
        }

        private static Products products;
        public static Products CurrentProducts
        {
            get => products; set => products = value;
        }

        private AndroidX.Fragment.App.Fragment commonListFragment;

        /// <summary>
        /// Holds the selection returned to the launcher, which reads it after Result.Ok because the
        /// result intent carries no data. OnActivityResult for request 1 clears it after use.
        /// </summary>
        private static object mEventArgs;
        public static object EventArgs
        {
            get { return mEventArgs; }
            set { mEventArgs = value; }
        }

        /// <summary>
        /// Field must be assigned before a TypeFields or TypeMultiSelectCombo page starts, since
        /// the header reads Field.Title. FieldsCollection is the list of mandatory fields walked
        /// one page per index.
        /// </summary>
        public static Field Field { get; set; }
        public static Collection<Field> FieldsCollection { get; set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // The layout must be set before any FindViewById below, and headerText must be found
            // before createCommonListFragment, which writes the header text.
            SetContentView(Resource.Layout.ActivityCommon);

            rootLayout = FindViewById<LinearLayout>(Resource.Id.ActivityMainLayout);

            this.Title = string.Empty;

            headerText = FindViewById<TextView>(Resource.Id.headerText);
            headerText.SetTextColor(StyleHelper.Instance.Colors.Primary);
            StyleHelper.Instance.SetVisual(headerText, VisualInfoCategoryEnum.Header);


            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            toolbar.SetBackgroundColor(Color.ParseColor(TOOLBAR_BG_COLOR));

            // A missing extra gives -1. That converts to an ActivityType value matching no switch
            // case, so createCommonListFragment returns null.
            var activityTypeIn = Intent.GetIntExtra(KEY_ACTIVITY_TYPE, -1);

            activityType = (ActivityType)Enum.ToObject(typeof(ActivityType), activityTypeIn);

            var isPageCreated = Intent.GetBooleanExtra(KEY_IS_PAGE_CREATED, false);

            // Copies the page flag into the static isCreateFlow before the fragment is built,
            // because createCommonListFragment and the handlers branch on it.
            if (isPageCreated != isCreateFlow)
            {
                isCreateFlow = isPageCreated;
            }

            // Read before createCommonListFragment, which uses both flags to choose the category
            // products and the amount and vendor constructors.
            isSplitedExpenseItem = Intent.GetBooleanExtra(KEY_IS_SPLITTED_EXPENSE_ITEM, false);
            isTransactionByCard = Intent.GetBooleanExtra(KEY_IS_TRANSACTION_BY_CARD, false);

            commonListFragment = createCommonListFragment(activityType);

            // The chosen fragment is placed into CommonListRootLayout; the handlers passed to its
            // constructor drive all later navigation.
            var ft = SupportFragmentManager.BeginTransaction();
            ft.Add(Resource.Id.CommonListRootLayout, commonListFragment);
            ft.Commit();

            var icon = new FontIconDrawable(this, FONT_ICON_BACK, StyleHelper.Instance.Colors.Tertiary, 12, 24);
            SupportActionBar.SetIcon(icon);

            DisplayMetrics displayMetrics = new DisplayMetrics();
            WindowManager.DefaultDisplay.GetMetrics(displayMetrics);

            // Allowance creation draws a fixed indicator of 4 circles with the second current.
            // Expense creation takes both counts from the step extras, for example total 9 and
            // current 3.
            if (Intent.GetBooleanExtra(KEY_IS_CREATE_ALLOWANCE, false))
            {
                var indicatorCircleLayout = FindViewById<LinearLayout>(Resource.Id.indicatorCircleLayout);
                indicatorCircleLayout.Visibility = ViewStates.Visible;
                indicatorCircleLayout = ExpenseDetailsActivity.GetIndicatorCircleLayout(indicatorCircleLayout, 4, 2, indicatorCircleLayout.LayoutParameters, displayMetrics);
            }
            else if (isPageCreated)
            {
                // On the country page of the creation flow, configureButtons wires the Done and
                // Next buttons inside this footer.
                footerLayout = FindViewById<LinearLayout>(Resource.Id.buttonsLayout);
                var indicatorCircleLayout = FindViewById<LinearLayout>(Resource.Id.indicatorCircleLayout);
                indicatorCircleLayout.Visibility = ViewStates.Visible;
                indicatorCircleLayout = ExpenseDetailsActivity.GetIndicatorCircleLayout(indicatorCircleLayout, Intent.GetIntExtra("create_expense_total_steps", 0), Intent.GetIntExtra("create_expense_current_steps", 0), indicatorCircleLayout.LayoutParameters, displayMetrics);
                if (ActivityType.TypeCountry == activityType)
                {
                    configureButtons();
                }
            }

            // The listener compares root and content heights after each layout so the amount
            // fragment can drop focus when the height returns to its first value.
            rootLayout.ViewTreeObserver.AddOnGlobalLayoutListener(new CustomGlobalLayoutListener(rootLayout, commonListFragment));
            toolbar.SetOnTouchListener(new NavigationClickListener(this));

            // The close image appears only on creation and allowance pages; CrossImage_Click
            // decides where it leads.
            if (isPageCreated || (Intent.GetBooleanExtra(KEY_IS_CREATE_ALLOWANCE, false)))
            {
                ImageView crossImage = FindViewById<ImageView>(Resource.Id.ActivityCommon_CrossImage);
                FontIconDrawable saveIconDrawable = new FontIconDrawable(this, "\uf2c0", StyleHelper.Instance.Colors.Secondary, 24, 24);
                crossImage.Background = saveIconDrawable;
                crossImage.Click += CrossImage_Click;
            }

            // Copies the page flag onto the shared field after the fragment has been created with
            // it.
            if (Field != null)
            {
                Field.IsCreateFlow = isPageCreated;
            }
        }

        /// <summary>
        /// Leaves the current flow. In creation mode, an expense with an emailed receipt goes back
        /// up to the receipt screen. Every other case restarts MainActivity with ClearTop, which
        /// removes the CommonActivity pages above it.
        /// </summary>
        private void CrossImage_Click(object sender, EventArgs e)
        {
            if (isCreateFlow)
            {
                // Finds the expense to check in this order: the shared expense, the shared item's
                // parent, the field model's parent when the model is an item, and the field model
                // itself when it is an expense.
                var receipt = (expense ?? expenseItem?.ParentExpense ?? (Field?.Model as ExpenseItem)?.ParentExpense ?? Field?.Model as Expense);
                if (receipt?.HasEmailedReceipt == true)
                {
                    var id = receipt.Receipts.FirstOrDefault(receipt => receipt.IsEmailedReceipt).AttachmentId;
                    Intent ReceiptIntent = new Intent(this, typeof(ManageEmailReceiptActivity));
                    ReceiptIntent.PutExtra("extra_receipt_id", id);

                    // The static expense and item are cleared after navigation so the next
                    // creation flow does not reuse them.
                    Finish();
                    NavUtils.NavigateUpTo(this, ReceiptIntent);
                    expense = null;
                    expenseItem = null;
                    return;
                }
            }

            var intent = new Intent(this, typeof(MainActivity));
            // Passes the page-created flag to MainActivity along with ClearTop.
            intent.PutExtra("key_is_page_created", true);
            intent.AddFlags(ActivityFlags.ClearTop);
            StartActivity(intent);
        }

        /// <summary>
        /// Clears the selection and match flags on the expense's countries so a later country
        /// picker starts unselected.
        /// </summary>
        public override void OnBackPressed()
        {
            if (expense != null)
            {
                expense.Countries.ToList().ForEach(x => { x.IsSelected = false; x.IsMatched = false; });
            }

            // Back does nothing while the multi-select combo fragment is shown.
            if (commonListFragment != null && commonListFragment is MultiSelectComboListFragment)
            {
                return;
            }

            base.OnBackPressed();
        }

        /// <summary>
        /// Called only for the country page of the creation flow. Done saves the expense as partial
        /// right away; Next continues to the date step.
        /// </summary>
        private void configureButtons()
        {
            RelativeLayout btnDone = FindViewById<RelativeLayout>(Resource.Id.done_button);
            btnDone.SetBackgroundColor(StyleHelper.Instance.Colors.Primary);
            btnDone.Click += (a, b) =>
            {
                // The Done action runs only on a creation page.
                if (Intent.GetBooleanExtra(KEY_IS_PAGE_CREATED, false))
                {
                    // A country picked in the fragment is already stored on the item. Otherwise
                    // the first selected country is taken; First throws if none is selected.
                    if (expense.ExpenseItems[0].Country == null)
                    {
                        expense.ExpenseItems[0].Country = expense.Countries.Where(x => x.IsSelected).First();
                    }

                    expense.ExpenseItems[0].Country.IsSelected = false;
                    LoggedUser.Instance.Country.IsSelected = false;

                    // Marks the expense as partial before CreateAsync sends it.
                    expense.Partial = true;
                    // Runs the save with a progress indicator; the Then callback returns to
                    // MainActivity and shows a success snack whose action opens the new item.
                    TaskConfigurator.Create(this).SetWithProgress(true).SetCanFinishActivity(true)
                        .Then(() =>
                        {
                            if (this != null)
                            {
                                RunOnUiThread(() =>
                                {
                                    var intent = new Intent(this, typeof(MainActivity));
                                    intent.AddFlags(ActivityFlags.ClearTop);
                                    StartActivity(intent);

                                    // isBusy guards against a second tap starting another details
                                    // activity while one is being started.
                                    var isBusy = false;
                                    DravavexUtils.Instance.LogUserEventWithName("Create Expense");
                                    GalroliaToast.Instance.ShowSnack(SnackToastType.SUCCESS, Labels.GetLoggedUserLabel(LabelEnum.EXPENSE_CREATED), null, Labels.GetLoggedUserLabel(LabelEnum.VIEW_DETAILS), () =>
                                    {
                                        if (isBusy) return;
                                        try
                                        {
                                            isBusy = true;
                                            // Starts from the application's current activity,
                                            // because this activity may have finished by the time
                                            // the snack action is tapped.
                                            Intent intent = new Intent(GalroliaApplication.Instance.mCurrentActivity, typeof(ExpenseDetailsActivity));
                                            intent.PutExtra(ExpenseDetailsActivity.EXTRA_EXPENSE_ITEM_ID, expense.ExpenseItems[0].Id.Value);
                                            intent.PutExtra(ExpenseDetailsActivity.EXTRA_EXPENSES_TYPE, 0);
                                            GalroliaApplication.Instance.mCurrentActivity.StartActivity(intent);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                        finally
                                        {
                                            isBusy = false;
                                        }
                                    });
                                });
                            }
                        })
                        .Start(Task.Run(async () =>
                        {
                            // Validation is off only for the CreateAsync call so a partial expense
                            // can be created with missing fields.
                            expense.IgnoreValidation = true;

                            await expense.CreateAsync();

                            expense.IgnoreValidation = false;
                        }));
                }
            };

            TextView txtView_done = FindViewById<TextView>(Resource.Id.done_text_view);
            txtView_done.Text = Labels.GetLoggedUserLabel(LabelEnum.DONE);
            StyleHelper.Instance.SetVisual(txtView_done, FontTypeEnum.Regular, 20, Color.White, 1f, 20f, -0.034f);

            ImageView imgv_done = FindViewById<ImageView>(Resource.Id.done_image_view);
            imgv_done.SetImageDrawable(new FontIconDrawable(this, FONT_ICON_SAVE, Color.White, 24, 24));

            TextView txtView_done_desc = FindViewById<TextView>(Resource.Id.done_text_description);
            txtView_done_desc.Text = Labels.GetLoggedUserLabel(LabelEnum.SAVE_DESC);
            StyleHelper.Instance.SetVisual(txtView_done_desc, FontTypeEnum.Regular, 14, Color.White, 1f, 20f, -0.034f);

            RelativeLayout btnNext = FindViewById<RelativeLayout>(Resource.Id.next_button);
            btnNext.SetBackgroundColor(StyleHelper.Instance.Colors.Primary);
            btnNext.Click += (a, b) =>
            {
                if (expense.ExpenseItems[0].Country == null)
                {
                    expense.ExpenseItems[0].Country = expense.Countries.Where(x => x.IsSelected).First();
                }

                // DateFieldActivity reads its field from a static property, so it must be set
                // before the activity starts.
                DateFieldActivity.DateField = new ExpenseItemDate(expense.ExpenseItems[0]);
                Intent intent = new Intent(this, typeof(DateFieldActivity));
                intent.PutExtra("create_expense_total_steps", Intent.GetIntExtra("create_expense_total_steps", 0));
                // Keeps the total and advances the current step by one, for example from 3 to 4.
                intent.PutExtra("create_expense_current_steps", Intent.GetIntExtra("create_expense_current_steps", 0) + 1);
                intent.PutExtra("create_expense", true);
                StartActivity(intent);
            };

            TextView txtView_next = FindViewById<TextView>(Resource.Id.next_text_view);
            txtView_next.Text = Labels.GetLoggedUserLabel(LabelEnum.Next);
            StyleHelper.Instance.SetVisual(txtView_next, FontTypeEnum.Regular, 20, Color.White, 1f, 20f, -0.034f);

            ImageView imgv_next = FindViewById<ImageView>(Resource.Id.next_image_view);
            imgv_next.SetImageDrawable(new FontIconDrawable(this, FONT_ICON_NEXT, Color.White, 24, 24));

            TextView txtView_next_desc = FindViewById<TextView>(Resource.Id.next_text_description);
            // The %X% placeholder gets the item's mandatory field count plus 3; with 3 mandatory
            // fields the text shows 6.
            txtView_next_desc.Text = Labels.GetLoggedUserLabel(LabelEnum.WHERE_ARE_YOU).Replace("%X%", (expense.ExpenseItems[0].MandatoryFieldsCount + 3).ToString());
            StyleHelper.Instance.SetVisual(txtView_next_desc, FontTypeEnum.Regular, 14, Color.White, 1f, 20f, -0.034f);
        }

        /// <summary>
        /// Builds the fragment for a page type and sets the header text to match. Callbacks are
        /// passed to each constructor so selections come back to this activity's handlers.
        /// </summary>
        private AndroidX.Fragment.App.Fragment createCommonListFragment(ActivityType activityType)
        {
            AndroidX.Fragment.App.Fragment fragment = null;
            switch (activityType)
            {
                case ActivityType.TypeCategory:
                    isCreateFlow = Intent.GetBooleanExtra(KEY_IS_PAGE_CREATED, false);
                    // Split items choose from the shared CurrentProducts; other pages use the
                    // logged user's expense products.
                    fragment = new CategoryPickerDialogFragment(isSplitedExpenseItem ? CurrentProducts : LoggedUser.Instance.Products.ExpenseProducts, OnCategoryClickHandler, true);
                    headerText.Text = Labels.GetLoggedUserLabel(LabelEnum.CATEGORY);
                    break;

                case ActivityType.TypeCountry:
                    // In the creation flow nothing is preselected and the expense's own countries
                    // are listed, which keeps their selection flags. Otherwise the shared country
                    // is preselected from a fresh expense's country list.
                    fragment = new CountryPickerDialogFragment(isCreateFlow ? null : country, isCreateFlow ? expense.Countries : Expense.NewInstance().Countries, OnCountryClickHandler)
                    {
                        IsCreateFlow = isCreateFlow,
                        IsTransactionByCard = isTransactionByCard
                    };
                    // Passes the allowance to the country fragment through a static property when
                    // one is being edited.
                    if (mAllowance != null)
                    {
                        CountryPickerDialogFragment.Allowance = mAllowance;
                    }
                    headerText.Text = Labels.GetLoggedUserLabel(LabelEnum.CHOOSE_COUNTRY);

                    break;

                case ActivityType.TypeAmount:
                    // Creation and split pages edit the whole shared expense; other amount pages
                    // edit the shared expense item.
                    if (isCreateFlow || isSplitedExpenseItem)
                    {
                        fragment = new AmountPickerDialogFragment(this, expense, null, OnAmountClickHandler, isSplitedExpenseItem)
                        {
                            IsCreateFlow = isCreateFlow
                        };
                    }
                    else
                    {
                        fragment = new AmountPickerDialogFragment(expenseItem, null, OnAmountClickHandler, isSplitedExpenseItem)
                        {
                            IsCreateFlow = isCreateFlow
                        };
                    }
                    headerText.Text = Labels.GetLoggedUserLabel(LabelEnum.AMOUNT);
                    break;

                case ActivityType.TypeVendorFields:
                    // The same split as the amount page: the shared expense during creation, the
                    // shared item otherwise.
                    if (isCreateFlow)
                    {
                        fragment = new VendorFormFragment(this, expense, OnVendorClickHandler)
                        {
                            IsCreateFlow = isCreateFlow
                        };
                    }
                    else
                    {
                        fragment = new VendorFormFragment(expenseItem, OnVendorClickHandler)
                        {
                            IsCreateFlow = isCreateFlow
                        };
                    }
                    headerText.Text = Labels.GetLoggedUserLabel(LabelEnum.PLEASE_FILL_THIS_INFO_MSG);
                    break;

                case ActivityType.TypeCurrency:
                    fragment = new CurrencyPickerDialogFragment(OnCurrencyClickHandler);
                    headerText.Text = Labels.GetLoggedUserLabel(LabelEnum.CURRENCY);
                    break;

                case ActivityType.TypeFields:
                    // Field must already be set, since its Title is read right after construction.
                    fragment = new CommonFieldFragment(Field, isCreateFlow, OnCommonFieldClickHandler);
                    headerText.Text = Field.Title;
                    break;

                case ActivityType.TypeCreditCard:
                    // The expense's current card is preselected when an expense exists; otherwise
                    // null is passed.
                    fragment = new PaymentMethodPickerDialogFragment(expense?.EmployeeCard, (o, eventArgs) => OnPaymentMethodClickHandler(o, eventArgs)) { IsCreateFlow = isCreateFlow };
                    headerText.Text = Labels.GetLoggedUserLabel(LabelEnum.SELECT_PAYMENT_METHOD);
                    break;
                case ActivityType.TypeLanguage:
                    isCreateFlow = Intent.GetBooleanExtra(KEY_IS_PAGE_CREATED, false);
                    fragment = new LanguagesListFragment();
                    headerText.Text = Labels.GetLoggedUserLabel(LabelEnum.Select_language);
                    break;
                case ActivityType.TypeMultiSelectCombo:
                    isCreateFlow = Intent.GetBooleanExtra(KEY_IS_PAGE_CREATED, false);
                    fragment = new MultiSelectComboListFragment();
                    headerText.Text = Field.Title;
                    break;
            }

            return fragment;
        }

        /// <summary>
        /// During creation, stores the product on the first item and opens the country step. The
        /// mandatory field count is added to the total, for example total 6 + 3 = 9 and current 1 +
        /// 1 = 2.
        /// </summary>
        private void OnCategoryClickHandler(object sender, EventArgsObject<Product> eventArgs)
        {
            if (isCreateFlow)
            {
                expense.ExpenseItems[0].Product = eventArgs.Object;

                Intent intent = new Intent(this, typeof(CommonActivity));
                intent.PutExtra("create_expense_total_steps", Intent.GetIntExtra("create_expense_total_steps", 0) + expense.ExpenseItems[0].MandatoryFieldsCount);
                intent.PutExtra("create_expense_current_steps", Intent.GetIntExtra("create_expense_current_steps", 0) + 1);
                intent.PutExtra(KEY_ACTIVITY_TYPE, (int)ActivityType.TypeCountry);
                intent.PutExtra(KEY_IS_PAGE_CREATED, true);

                // Country selections are cleared before the country step so none appear picked on
                // arrival.
                expense.Countries.ToList().ForEach(x => x.IsSelected = false);

                CurrentExpense = expense;

                StartActivity(intent);
            }
            else if (isSplitedExpenseItem)
            {
                expense.ExpenseItems[0].Product = eventArgs.Object;

                Intent intent = new Intent(this, typeof(CommonActivity));
                intent.PutExtra(KEY_ACTIVITY_TYPE, (int)ActivityType.TypeAmount);
                intent.PutExtra(KEY_IS_SPLITTED_EXPENSE_ITEM, true);
                intent.PutExtra(KEY_IS_PAGE_CREATED, false);

                StartActivityForResult(intent, 2);
            }
            else
            {
                // Outside both flows the product goes back to the caller through EventArgs and
                // Result.Ok.
                mEventArgs = eventArgs;

                Intent intent = new Intent();
                SetResult(Result.Ok, intent);

                Finish();
            }
        }

        /// <summary>
        /// Three outcomes: allowance creation moves to segment details, the creation flow stores
        /// the country and shows the footer, and other pages return the country to the caller.
        /// </summary>
        private void OnCountryClickHandler(object sender, EventArgsObject<Country> eventArgs)
        {
            if (Intent.GetBooleanExtra(KEY_IS_CREATE_ALLOWANCE, false))
            {
                // Changing a previously set country clears the location, since it no longer
                // matches the new country.
                if (mAllowance.Country != null && mAllowance.Country != eventArgs.Object)
                {
                    mAllowance.Country = eventArgs.Object;
                    mAllowance.Location = string.Empty;
                }
                else
                {
                    mAllowance.Country = eventArgs.Object;
                }
                Intent intent = new Intent(this, typeof(SegmentDetailsActivity));
                // SegmentDetailsActivity takes the allowance through a static property set before
                // the start.
                SegmentDetailsActivity.Allowance = mAllowance;
                intent.PutExtra("IsNew", true);
                StartActivity(intent);
            }
            else if (Intent.GetBooleanExtra(KEY_IS_PAGE_CREATED, false))
            {
                // The page stays open, and the footer's Done and Next buttons decide the next
                // step.
                footerLayout.Visibility = ViewStates.Visible;
                expense.ExpenseItems[0].Country = eventArgs.Object;
            }
            else
            {
                mEventArgs = eventArgs;

                Intent intent = new Intent();
                SetResult(Result.Ok, intent);

                Finish();
            }
        }

        /// <summary>
        /// Stores the chosen card on both the expense and its first item before branching.
        /// </summary>
        private void OnPaymentMethodClickHandler(object sender, EventArgsObject<EmployeeCard> eventArgs)
        {
            expense.EmployeeCard = eventArgs.Object;
            expense.ExpenseItems[0].EmployeeCard = eventArgs.Object;
            // CCMatch is false only for payment method id 5 and true for every other id.
            if (eventArgs.Object.PaymentMethodId != 5)
            {
                expense.ExpenseItems[0].CCMatch = true;
            }
            else
            {
                expense.ExpenseItems[0].CCMatch = false;
            }
            if (isCreateFlow)
            {
                if (expense.EmployeeCard.PaymentMethodId == eventArgs.Object.PaymentMethodId)
                {
                    expense.EmployeeCard.IsSelected = eventArgs.Object.IsSelected;
                }

                // The payment page starts creation: the category step opens with a fresh count of
                // 6 total steps and step 1 current.
                Intent intent = new Intent(this, typeof(CommonActivity));
                intent.PutExtra("create_expense_total_steps", 6);
                intent.PutExtra("create_expense_current_steps", 1);
                intent.PutExtra(KEY_ACTIVITY_TYPE, (int)ActivityType.TypeCategory);
                intent.PutExtra(KEY_IS_PAGE_CREATED, true);

                StartActivity(intent);
            }
            else
            {
                mEventArgs = eventArgs;

                Intent intent = new Intent();
                SetResult(Result.Ok, intent);

                Finish();
            }
        }

        /// <summary>
        /// Chooses the step after the amount page. In the creation flow this is the vendor page
        /// when IsSAFTEnable is set, otherwise the first mandatory field or the details screen.
        /// Outside that flow the amount is returned to the caller.
        /// </summary>
        private void OnAmountClickHandler(object sender, EventArgsObject<ExpenseItem> eventArgs)
        {
            this.HideSoftKeyboard();
            if (LoggedUser.Instance.IsSAFTEnable)
            {
                // The fragment's own IsCreateFlow also counts, so a creation page is still
                // recognised after the static flag has been reset.
                if (isCreateFlow || (commonListFragment as AmountPickerDialogFragment).IsCreateFlow)
                {
                    Intent intent = new Intent(this, typeof(CommonActivity));
                    intent.PutExtra("create_expense_total_steps", Intent.GetIntExtra("create_expense_total_steps", 0));
                    intent.PutExtra("create_expense_current_steps", Intent.GetIntExtra("create_expense_current_steps", 0) + 1);
                    intent.PutExtra(KEY_IS_PAGE_CREATED, true);
                    intent.PutExtra(KEY_ACTIVITY_TYPE, (int)ActivityType.TypeVendorFields);
                    StartActivity(intent);
                    return;
                }
            }
            else if (isCreateFlow || (commonListFragment as AmountPickerDialogFragment).IsCreateFlow)
            {
                // With no mandatory fields the expense is finished here, as on the vendor path
                // below; otherwise the walk starts at index 0.
                FieldsCollection = expense.ExpenseItems[0].GetAllMandatoryFields();
                // Completion steps: leave creation mode, clear country selections, add the expense
                // unless the list already has a new one, then open its details.
                if (FieldsCollection.Count == 0)
                {
                    isCreateFlow = false;
                    expense.ExpenseItems[0].Country.IsSelected = false;
                    LoggedUser.Instance.Country.IsSelected = false;
                    if (LoggedUser.Instance.BusinessExpenses.FirstOrDefault(i => i.IsNew) == null)
                    {
                        LoggedUser.Instance.BusinessExpenses.AddItem(expense);
                    }

                    Intent detailsIntent = new Intent(this, typeof(ExpenseDetailsActivity));
                    detailsIntent.PutExtra("key_is_emailed_receipt_expense", expense.HasEmailedReceipt);
                    StartActivity(detailsIntent);
                    return;
                }

                Intent intent = new Intent(this, typeof(CommonActivity));
                intent.PutExtra("create_expense_total_steps", Intent.GetIntExtra("create_expense_total_steps", 0));
                intent.PutExtra("create_expense_current_steps", Intent.GetIntExtra("create_expense_current_steps", 0) + 1);
                intent.PutExtra(KEY_IS_PAGE_CREATED, true);
                // The walk through mandatory fields starts at index 0, and the first field is
                // published in the static Field for the next page.
                intent.PutExtra(KEY_FIELD_INDEX, 0);
                intent.PutExtra(KEY_ACTIVITY_TYPE, (int)ActivityType.TypeFields);
                Field = FieldsCollection[0];
                StartActivity(intent);
                return;
            }

            // Reached outside the creation flow, including when IsSAFTEnable is set, because the
            // else-if is then never tested.
            mEventArgs = eventArgs;

            SetResult(Result.Ok, new Intent());
            Finish();
        }

        /// <summary>
        /// After vendor fields in the creation flow, walks the mandatory fields from index 0, or
        /// completes the expense when there are none. Outside creation the item is returned to the
        /// caller.
        /// </summary>
        private void OnVendorClickHandler(object sender, EventArgsObject<ExpenseItem> eventArgs)
        {
            if (isCreateFlow || (commonListFragment as VendorFormFragment).IsCreateFlow)
            {
                FieldsCollection = expense.ExpenseItems[0].GetAllMandatoryFields();
                if (FieldsCollection.Count > 0)
                {
                    Intent intent = new Intent(this, typeof(CommonActivity));
                    intent.PutExtra("create_expense_total_steps", Intent.GetIntExtra("create_expense_total_steps", 0));
                    intent.PutExtra("create_expense_current_steps", Intent.GetIntExtra("create_expense_current_steps", 0) + 1);
                    intent.PutExtra(KEY_IS_PAGE_CREATED, true);
                    intent.PutExtra(KEY_FIELD_INDEX, 0);
                    intent.PutExtra(KEY_ACTIVITY_TYPE, (int)ActivityType.TypeFields);
                    Field = FieldsCollection[0];
                    StartActivity(intent);
                }
                else
                {
                    isCreateFlow = false;
                    expense.ExpenseItems[0].Country.IsSelected = false;
                    LoggedUser.Instance.Country.IsSelected = false;
                    // A new expense is added only when BusinessExpenses holds no item with IsNew
                    // set, so one already added is not added twice.
                    if (LoggedUser.Instance.BusinessExpenses.FirstOrDefault(i => i.IsNew) == null)
                    {
                        LoggedUser.Instance.BusinessExpenses.AddItem(expense);
                    }

                    Intent intent = new Intent(this, typeof(ExpenseDetailsActivity));
                    intent.PutExtra("key_is_emailed_receipt_expense", expense.HasEmailedReceipt);
                    StartActivity(intent);
                }
            }
            else
            {
                mEventArgs = eventArgs;

                SetResult(Result.Ok, new Intent());
                Finish();
            }
        }

        /// <summary>
        /// Currency pages have no creation path; the choice always goes back to the caller.
        /// </summary>
        private void OnCurrencyClickHandler(object sender, EventArgsObject<Currency> eventArgs)
        {
            mEventArgs = eventArgs;

            Intent intent = new Intent();
            SetResult(Result.Ok, intent);

            Finish();
        }

        /// <summary>
        /// After a field page in the creation flow, moves to the next field or completes the
        /// expense, allowance or mileage. Outside creation the field is returned to the caller.
        /// </summary>
        private void OnCommonFieldClickHandler(object sender, EventArgsObject<Field> eventArgs)
        {
            if (isCreateFlow)
            {
                // A late callback is ignored when another kind of activity is in front.
                if (!(GalroliaApplication.Instance.mCurrentActivity is CommonActivity))
                {
                    return; // skip creation process if the current activity is no longer active.
                }

                // When the first mandatory field is a credit card field, creation restarts at the
                // category step with 6 total steps and step 1, using the item's parent as the
                // shared expense.
                if (FieldsCollection != null && FieldsCollection.Count > 0 && FieldsCollection[0] is ExpenseItemCreditCard && Field.Model is ExpenseItem)
                {
                    CurrentExpense = (Field.Model as ExpenseItem).ParentExpense;
                    var intent = new Intent(this, typeof(CommonActivity));
                    intent.PutExtra("create_expense_total_steps", 6);
                    intent.PutExtra("create_expense_current_steps", 1);
                    intent.PutExtra(KEY_ACTIVITY_TYPE, (int)ActivityType.TypeCategory);
                    intent.PutExtra(KEY_IS_PAGE_CREATED, true);

                    StartActivity(intent);
                }
                else if (FieldsCollection != null && FieldsCollection.Count > FieldIndex + 1)
                {
                    Intent intent = new Intent(this, typeof(CommonActivity));
                    intent.PutExtra("create_expense_total_steps", Intent.GetIntExtra("create_expense_total_steps", 0));
                    intent.PutExtra("create_expense_current_steps", Intent.GetIntExtra("create_expense_current_steps", 0) + 1);
                    intent.PutExtra(KEY_IS_PAGE_CREATED, true);
                    intent.PutExtra(KEY_ACTIVITY_TYPE, (int)ActivityType.TypeFields);
                    intent.PutExtra(KEY_FIELD_INDEX, FieldIndex + 1);
                    Field = FieldsCollection[FieldIndex + 1];
                    StartActivity(intent);
                }
                else if (Field.Model is Allowance || (Field.Model is ExpenseItem && (Field.Model as ExpenseItem).ParentExpense is Allowance))
                {
                    // The allowance is the model itself or the parent of the model's expense item.
                    var allowance = (Field.Model is Allowance) ? Field.Model as Allowance : (Field.Model as ExpenseItem).ParentExpense as Allowance;
                    // When the days-limit check fails, a warning asks first. Only the positive
                    // button saves; no further step is set for the negative button.
                    if (allowance.ShouldShowDaysLimitWarning(allowance.DateTo, allowance.DateFrom))
                    {
                        CommonDialogFragment.NewInstance()
                        .SetImageResourceID(Resource.Drawable.image_warning)
                        .SetDialogMessage(Labels.GetLoggedUserLabel(LabelEnum.LABEL_ALLOWANCE_LIMIT))
                        .SetDialogDescription(Labels.GetLoggedUserLabel(LabelEnum.LABEL_ALLOWANCE_LIMIT_TO_THIS) + "\n" + Labels.GetLoggedUserLabel(LabelEnum.LABEL_ALLOWANCE_LIMIT_TO_THIS2))
                        .SetNegativeButton(Labels.GetLoggedUserLabel(LabelEnum.NO))
                        .SetPositiveButton(Labels.GetLoggedUserLabel(LabelEnum.YES))
                        .SetPositiveAction(() => { PartiallyCreateAllowance(allowance); })
                        .ShowAllowingStateLoss(SupportFragmentManager);
                    }
                    else
                    {
                        PartiallyCreateAllowance(allowance);
                    }
                }
                else if (Field.Model is ExpenseItem && (Field.Model as ExpenseItem).ParentExpense is Mileage)
                {
                    // A mileage parent is added to BusinessExpenses without the IsNew check used
                    // by the other finishing branches.
                    LoggedUser.Instance.BusinessExpenses.AddItem((Field.Model as ExpenseItem).ParentExpense);

                    if (LoggedUser.Instance.Preferences.MILTemplate.Equals("V5"))
                    {
                        // The calculation screen takes the mileage through a static property, and
                        // the tap flags of the commuting field holders are reset to false before
                        // it starts.
                        MileageCalculationActivity.Mileage = (Field.Model as ExpenseItem)?.ParentExpense as Mileage;
                        var isChanged = false;
                        CommutingOneWayFieldHolder.IsCheckboxTapped = isChanged;
                        NewCommutingDistanceFieldHolder.IsMainViewTapped = isChanged;
                        NewCommutingDistanceFieldHolder.IsCheckboxTapped = isChanged;
                        var mileageIntent = new Intent(this, typeof(MileageCalculationActivity));
                        StartActivity(mileageIntent);
                    }
                    else
                    {
                        var expenseDetailIntent = new Intent(this, typeof(ExpenseDetailsActivity));
                        StartActivity(expenseDetailIntent);
                    }
                }
                else
                {

                    // Plain expenses finish as in the other handlers: leave creation mode, clear
                    // country selections, add the expense if none is new, then open its details.
                    isCreateFlow = false;
                    expense.ExpenseItems[0].Country.IsSelected = false;
                    LoggedUser.Instance.Country.IsSelected = false;
                    if (LoggedUser.Instance.BusinessExpenses.FirstOrDefault(i => i.IsNew) == null)
                    {
                        LoggedUser.Instance.BusinessExpenses.AddItem(expense);
                    }

                    Intent intent = new Intent(this, typeof(ExpenseDetailsActivity));
                    intent.PutExtra("key_is_emailed_receipt_expense", expense.HasEmailedReceipt);
                    StartActivity(intent);
                }
            }
            else
            {
                mEventArgs = eventArgs;

                Intent intent = new Intent();
                SetResult(Result.Ok, intent);

                Finish();
            }
        }

        /// <summary>
        /// Saves the allowance in the background with progress. Only after CreateAsync does it
        /// leave creation mode, add the allowance to BusinessExpenses and open its details marked
        /// as new.
        /// </summary>
        private void PartiallyCreateAllowance(Allowance allowance)
        {
            TaskConfigurator.Create(this).SetWithProgress(true).SetCanFinishActivity(true)
                        .Then(() =>
                        {
                            isCreateFlow = false;
                            LoggedUser.Instance.BusinessExpenses.AddItem(allowance);
                            Intent intent = new Intent(this, typeof(ExpenseDetailsActivity));
                            intent.PutExtra("key_is_allowance_new", true);
                            StartActivity(intent);
                        })
                        .Start(allowance.CreateAsync());
        }

        /// <summary>
        /// Request 1 copies a returned value from the static EventArgs into the amount fragment and
        /// clears it. Request 2 is the split-item amount page: its Ok is passed on to this page's
        /// launcher.
        /// </summary>
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            switch (requestCode)
            {
                case 1:
                    {
                        if (resultCode == Result.Ok)
                        {
                            (commonListFragment as AmountPickerDialogFragment).SetValue(EventArgs);
                            EventArgs = null;
                        }

                        break;
                    }

                case 2:
                    {
                        if (resultCode == Result.Ok)
                        {
                            Intent intent = new Intent();
                            SetResult(Result.Ok, intent);
                            Finish();
                        }
                        break;
                    }
            }

            base.OnActivityResult(requestCode, resultCode, data);
        }

        /// <summary>
        /// The numeric values are sent as ints in intents, so reordering members changes which page
        /// opens. The last three names are aliases for the first three values.
        /// </summary>
        public enum ActivityType
        {
            TypeCategory,
            TypeCountry,
            TypeAmount,
            TypeCurrency,
            TypeFields,
            TypeCreditCard,
            TypeLanguage,
            TypeMultiSelectCombo,
            TypeVendorFields,
            CATEGORIES_ACTIVITY = TypeCategory,
            COUNTRY_ACTIVITY = TypeCountry,
            CURRENCY_AMOUNT_ACTIVITY = TypeAmount
        }

        /// <summary>
        /// Records the difference between the root view and content heights at the first layout as
        /// a baseline. A larger difference marks the layout as open. A return to the baseline while
        /// open makes the amount fragment drop focus, once per opening.
        /// </summary>
        private class CustomGlobalLayoutListener : Java.Lang.Object, ViewTreeObserver.IOnGlobalLayoutListener
        {
            private int HEIGHT_DIFF;
            private bool isFirstTimeLaunched = true;
            private bool isClosed = true;
            private LinearLayout rootLayout;
            private AndroidX.Fragment.App.Fragment commonListFragment;

            public CustomGlobalLayoutListener(LinearLayout rootLayout, AndroidX.Fragment.App.Fragment commonListFragment)
            {
                this.rootLayout = rootLayout;
                this.commonListFragment = commonListFragment;
            }

            public void OnGlobalLayout()
            {
                //find how long the rootLayout has been increased or decreased.
                var heightDiff = rootLayout.RootView.Height - rootLayout.Height;
                // The first layout pass sets the baseline, for example 200 pixels.
                if (isFirstTimeLaunched)
                {
                    HEIGHT_DIFF = heightDiff;
                    isFirstTimeLaunched = false;
                }

                // A difference above the baseline, for example 900 against 200, marks the layout
                // as open.
                if (heightDiff > HEIGHT_DIFF)
                {
                    isClosed = false;
                }

                // isClosed is set again only for the amount fragment, so RemoveFocus runs once per
                // return to the baseline.
                if (heightDiff == HEIGHT_DIFF && !isClosed)
                {
                    if (commonListFragment != null && commonListFragment is AmountPickerDialogFragment)
                    {
                        isClosed = true;
                        (commonListFragment as AmountPickerDialogFragment).RemoveFocus();
                    }
                }
            }
        }
    }
}
