/*
 * Shows the detail fields of the allowance owned by the hosting ExpenseDetailsActivity in a list,
 * with a panel of policy alerts above it. OnCreateView binds an adapter to the allowance's current
 * data at once. It then starts a background fetch with a progress indicator and rebuilds the
 * adapter once the fetch ends. Each adapter rebuild also rebuilds the alert panel from the
 * allowance's expense items. While the fragment is started, and the activity is not the entry
 * point, it listens to the allowance's PropertyChanged events, recomputes the first expense item's
 * amount and refreshes the list. The allowance is read from the activity on every access, so every
 * path needs the fragment attached to an ExpenseDetailsActivity whose parent expense is an
 * Allowance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Database;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Helpers;
using com.evvonex.spendcatcher.Utils;
using com.evvonex.spendcatcher.ViewHolders;
using Galrolia.Core.Business;

namespace com.evvonex.spendcatcher.Fragments
{
    /// <summary>
    /// OnClickHandler, required by the dialog click listener interface, has an empty body, so
    /// dialog button results are not acted on in this class.
    /// </summary>
    public class AllowanceDetailsListFragment : AndroidX.Fragment.App.Fragment, BaseDialogFragment.IDialogClickListener
    {
        /// <summary>
        /// The fragment's tag.
        /// </summary>
        private static readonly string TAG = typeof(AllowanceDetailsListFragment).Name;
        /// <summary>
        /// The allowance.
        /// </summary>
        private Allowance Allowance => ((ExpenseDetailsActivity)Activity).ExpenseItem.ParentExpense as Allowance;
        /// <summary>
        /// The view associated with this instance.
        /// </summary>
        private View view;

        /// <summary>
        /// The list view associated with this instance.
        /// </summary>
        private ListView mListView;
        /// <summary>
        /// The list adapter that contains the expense details fields.
        /// </summary>
        private AllowanceDetailsAdapter mAllowanceDetailsAdapter;
        /// <summary>
        /// Created on the first adapter setup and reused after that. Each new adapter registers it,
        /// and it is pointed at the current list view.
        /// </summary>
        private AdapterDataSetObserver dataSetObserver;
        /// <summary>
        /// Store all policy alert from Expense.
        /// </summary>
        private List<DialogPolicyAlert> policyAlertList;
        /// <summary>
        /// Holds the alert rows. It is found on the first addPolicyAlert call and then cached.
        /// </summary>
        private LinearLayout innerLayout;
        /// <summary>
        /// Create a new instance of the fragment in FIELDS mode.
        /// </summary>
        public static AllowanceDetailsListFragment NewInstance()
        {
            AllowanceDetailsListFragment fragment = new AllowanceDetailsListFragment();
            // The alert list is initialised here, and addPolicyAlert clears it when present and
            // replaces it on every call.
            fragment.policyAlertList = new List<DialogPolicyAlert>();
            return fragment;
        }

        /// <summary>
        /// Fragment's creation handler.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Inflate the layout for this fragment
            view = inflater.Inflate(Resource.Layout.fragment_expense_details_list, container, false);

            mListView = view.FindViewById<ListView>(Resource.Id.listView);
            // Button click handler.
            mListView.ItemClick += (object sender, AdapterView.ItemClickEventArgs e) =>
            {
                mAllowanceDetailsAdapter.OnListItemClick(mListView, e.View, e.Position, e.Id);

                // After the adapter handles the click, the list is refreshed only when the view
                // has a tag and the tag stored under the view's own id converts to true.
                if (e.View.Tag != null && Convert.ToBoolean(e.View.GetTag(e.View.Id)))
                {
                    mAllowanceDetailsAdapter.NotifyDataSetChanged();
                }
            };

            // Shows the list at once with the data the allowance already holds, before the fetch
            // below finishes.
            SetAllowanceDetailsAdapter();

            // The activity's handler is unbound inside the background task and bound again in
            // Finally. Finally also rebuilds the adapter, so the list and alerts reflect the
            // fetched data.
            TaskConfigurator.Create(Activity)
                .SetWithProgress(true)
                .Finally(() =>
                {
                    SetAllowanceDetailsAdapter();
                    ((ExpenseDetailsActivity)Activity).BindHandler();
                })
                .Start(Task.Run(async () =>
                {
                    ((ExpenseDetailsActivity)Activity).UnbindHandler();
                    // Passes false for a new allowance and true for an existing one.
                    await Allowance.FetchAsync(!Allowance.IsNew);
                }));

            return view;
        }

        /// <summary>
        /// Configure the list view adapter and refresh the list.
        /// </summary>
        private void SetAllowanceDetailsAdapter()
        {
            // A new adapter is built on every call and replaces the list's adapter. The shared
            // observer is registered on each new one.
            mAllowanceDetailsAdapter = new AllowanceDetailsAdapter(ChildFragmentManager, Activity, Allowance);

            if (dataSetObserver == null)
            {
                // The observer takes the activity's screen width in pixels when it is created.
                dataSetObserver = new AdapterDataSetObserver((Activity)Activity, ((ExpenseDetailsActivity)Activity).ScreenWidthInPX);
            }
            dataSetObserver.ListView = mListView;
            mAllowanceDetailsAdapter.RegisterDataSetObserver(dataSetObserver);
            mListView.Adapter = mAllowanceDetailsAdapter;
            // The alert panel is rebuilt from the same allowance before the list is refreshed, so
            // both show the same data.
            addPolicyAlert(Allowance);
            ReloadList();
        }

        private void addPolicyAlert(Allowance allowance)
        {
            if (innerLayout == null)
            {
                innerLayout = view.FindViewById<LinearLayout>(Resource.Id.innerLayout);
            }
            // Clearing the old rows keeps this second call, made after the fetch, from adding
            // duplicate alert rows.
            innerLayout.RemoveAllViews();
            policyAlertList?.Clear();
            policyAlertList = createPolicyAlertList(allowance);
            LinearLayout policyAlertInfo = view.FindViewById<LinearLayout>(Resource.Id.policyAlertInfoLayout);
            policyAlertInfo.SetBackgroundColor(Color.ParseColor("#F7F8FA"));

            if (policyAlertList.Count > 0)
            {
                policyAlertInfo.Visibility = ViewStates.Visible;
                LinearLayout dragView = view.FindViewById<LinearLayout>(Resource.Id.dragView);
                // The drag view's background must be a layer list holding a gradient shape with id
                // shape_id, or these casts throw.
                var background = (LayerDrawable)dragView.Background;
                var shape = (GradientDrawable)background.FindDrawableByLayerId(Resource.Id.shape_id);

                TextView vPolicyAlertInfo = view.FindViewById<TextView>(Resource.Id.policyAlertInfo);
                vPolicyAlertInfo.Text = LoggedUser.Instance.Labels.GetLabel(Labels.LabelEnum.LabelPolicyAlertExpandText);
                StyleHelper.Instance.SetVisual(vPolicyAlertInfo, FontTypeEnum.Regular, 15, Color.White, 1f, 20f, -0.034f);
                // The shape is red when any alert has the PolicyTipAllowedAboveBelow rule and
                // orange otherwise. For example, two alerts of which one has that rule give red.
                if (policyAlertList.Find(policyAlert => policyAlert.PolicyRule == ExpenseItem.PolicyRules.PolicyTipAllowedAboveBelow) == null)
                {
                    shape.SetColor((int)Color.Orange);
                }
                else
                {
                    shape.SetColor((int)Color.Red);
                }
                setPolicyAlertList();
            }
            else
            {
                policyAlertInfo.Visibility = ViewStates.Gone;
            }
        }

        private void setPolicyAlertList()
        {
            // i holds the alert count, taken once. j is each row's position, and the row stores it
            // in its Tag.
            for (int i = policyAlertList.Count, j = 0; j < i; j++)
            {
                View itemView = Activity.LayoutInflater.Inflate(Resource.Layout.policy_alert_item, innerLayout, false);
                var mPolicyAlertViewHolder = new PolicyAlertViewHolder(itemView);
                mPolicyAlertViewHolder.BindView(policyAlertList[j]);
                itemView.Tag = j;
                // Only cap-enabled rows are clickable and forward clicks to the activity's
                // ClickOnCapItem. For the others, the handler is removed.
                itemView.Clickable = policyAlertList[j].CapRuleEnabled;
                innerLayout.AddView(itemView);

                if (policyAlertList[j].CapRuleEnabled)
                {
                    itemView.Click += CapPolicyAlert_Clicked;
                }
                else
                {
                    itemView.Click -= CapPolicyAlert_Clicked;
                }
            }
        }

        void CapPolicyAlert_Clicked(object sender, EventArgs e)
        {
            (Activity as ExpenseDetailsActivity).ClickOnCapItem();
        }

        /// <summary>
        /// Merges the alerts of every expense item into one list and skips the
        /// PolicyTipAllowedAbove rule. A null item list or a null alert list adds nothing, and an
        /// empty result hides the panel.
        /// </summary>
        private List<DialogPolicyAlert> createPolicyAlertList(Allowance allowance)
        {
            var policyAlertList = new List<DialogPolicyAlert>();
            if (allowance.ExpenseItems != null)
            {
                foreach (var ei in allowance.ExpenseItems)
                {
                    if (ei.PolicyAlerts != null)
                    {
                        foreach (var pa in ei.PolicyAlerts)
                        {
                            if (pa.PolicyRule != ExpenseItem.PolicyRules.PolicyTipAllowedAbove)
                            {
                                // When the cap applies, the cap label's {0} is replaced by the
                                // parent's VAmountCCCurrency, a space and the out-of-policy
                                // amount, so values "X" and 12.5 give "X 12.5". Otherwise the
                                // alert's own tip is used.
                                string policyTip = pa.ShouldShowCap(ei) ? Labels.GetLoggedUserLabel(Labels.LabelEnum.PolicyCapTipLabel).Replace("{0}", ei.ParentExpense.VAmountCCCurrency + " " + pa.PolicyOutOfAmount.ToString()) : pa.PolicyTip;
                                policyAlertList.Add(new DialogPolicyAlert { PolicyRule = pa.PolicyRule, PolicyTip = policyTip, CapRuleEnabled = pa.ShouldShowCap(ei) });
                            }
                        }
                    }
                }
            }
            return policyAlertList;
        }

        public void BindHandler()
        {
            // Removing the handler first keeps just one subscription when this runs more than
            // once.
            UnbindHandler();
            Allowance.PropertyChanged += HandlePropertyChangedEvent;
        }

        public void UnbindHandler()
        {
            Allowance.PropertyChanged -= HandlePropertyChangedEvent;
        }
        ///<inheritdoc/>
        public override void OnStart()
        {
            base.OnStart();

            // When the activity is the entry point, nothing here runs, so the fragment does not
            // listen to the allowance.
            if (!((ExpenseDetailsActivity)Activity).IsEntryPoint)
            {
                // The amount is recomputed from the segments only when the reduced allowance
                // preference is set.
                if (Preferences.Instance.IsReducedAllowance)
                {
                    RefreshAmount();
                }
                ReloadList();
                BindHandler();
            }
        }

        public override void OnStop()
        {
            base.OnStop();
            // Once stopped, the fragment no longer reacts to changes of the allowance.
            UnbindHandler();
        }

        private void HandlePropertyChangedEvent(object sender, PropertyChangedEventArgs e)
        {
            Log.Info(TAG, "Event " + e.PropertyName + " fired !");
            if (e.PropertyName.Equals("IsChanged") && sender is Allowance)
            {
                // Recomputes the amount unless the last modified field carries the
                // ShowCancelOnEdit key. An empty modifiedFields list always recomputes.
                if ((sender as Allowance).modifiedFields.Count <= 0 || !(sender as Allowance).modifiedFields.Last().extraInfo.ContainsKey("ShowCancelOnEdit"))
                {
                    RefreshAmount();
                }
            }
            // Runs for every property change, not only IsChanged. It is skipped when the fragment
            // has no activity.
            Activity?.RunOnUiThread(() => { ReloadList(); });
        }

        private void RefreshAmount()
        {
            // Segment amounts 10 and 15 make the first expense item's amount 25. This needs at
            // least one expense item, or the index throws.
            Allowance.ExpenseItems[0].AmountLC = Allowance.AllowanceSegments.Sum(x => x.Amount);
            Allowance.ExpenseItems[0].Currency = Allowance.Currency;
        }

        public void OnClickHandler<T>(int requestCode, DialogArgsObject<T> args)
        {

        }

        public void ReloadList()
        {
            // The adapter is null only before the first SetAllowanceDetailsAdapter call, and then
            // nothing is refreshed.
            if (mAllowanceDetailsAdapter != null)
            {
                mAllowanceDetailsAdapter.NotifyDataSetChanged();
            }
        }
    }
}
