/*
 * Presents the user's accounts as a two-section list, with each section an AccountsAdapter, and
 * relays the sections' actions to whoever subscribes here. The base section adapter builds each of
 * the SectionCount sections through InstantiateSection and reports taps through OnListItemClick,
 * which hands the tap back to the tapped section. The second section's add callback reaches
 * AddAccount, which raises AddAccountEvent. RefreshAccountView raises RefreshAccountViewEvent, so
 * the owner handles both actions.
 */
using Android.Database;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using AndroidX.Fragment.App;

using com.evvonex.spendcatcher;
using com.evvonex.spendcatcher.Helpers;
using com.evvonex.spendcatcher.ViewHolders;
using Galrolia.Core.Business;
using Galrolia.Core.Business.Collections;

namespace com.evvonex.spendcatcher.Adapters
{
    public class AccountSectionAdapter : BaseSectionAdapter<WrappedObject>, IFilterable
    {
        private static readonly string TAG = typeof(AccountSectionAdapter).Name;

        public event System.EventHandler AddAccountEvent = delegate { };
        public FragmentManager FragmentManager { get; set; }

        public System.Action RefreshAccountViewEvent = delegate { };
        public Filter mDeputiesFilter = null;
        /// <summary>
        /// Returns whatever mDeputiesFilter holds, which stays null unless a caller assigns it.
        /// </summary>
        public Filter Filter => this.mDeputiesFilter;

        public AccountSectionAdapter(FragmentManager fragmentManager, Android.App.Activity activity, Deputies accounts) : base(activity)
        {
            FragmentManager = fragmentManager;
        }

        /// <summary>
        /// Section 0 uses label 37 with false as the last argument; section 1 uses label 38 with
        /// true and also gets the add-account callback. Any other position yields null, which
        /// matches SectionCount of 2.
        /// </summary>
        public override BaseAdapter<WrappedObject> InstantiateSection(int position)
        {
            switch (position)
            {
                case 0:
                    return new AccountsAdapter<AccountSectionAdapter>(this, mActivity, Labels.GetLoggedUserLabel(Labels.LabelEnum.USER_ACCOUNT_37), false);
                case 1:
                    return new AccountsAdapter<AccountSectionAdapter>(this, mActivity, Labels.GetLoggedUserLabel(Labels.LabelEnum.USER_ACCOUNT_38), true)
                    {
                        AddAccountCallBack = () => this.AddAccount()
                    };
                default:
                    return null;
            }
        }

        public override int SectionCount => 2;

        public override void OnListItemClick(BaseAdapter<WrappedObject> section, int sectionPosition, ListView listView, View view, int position, long id)
        {
            switch (sectionPosition)
            {
                case 0:
                    ((AccountsAdapter<AccountSectionAdapter>)section).OnListItemClick(view, position, id);
                    break;
                case 1:
                    ((AccountsAdapter<AccountSectionAdapter>)section).OnListItemClick(view, position, id);
                    break;
                default:
                    break;
            }
        }
        public override FragmentManager GetChildFragmentManager()
        {
            return this.FragmentManager;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // When the deputy legend card can be shown and position is 0 or 1, the header is
            // adjusted as for position 0; otherwise the row position passes unchanged. Example:
            // with the legend, position 1 gives 0 and position 3 gives 3; without it, position 1
            // gives 1.
            var v = base.GetView(position, convertView, parent);
            if (v != null && v.Tag is SectionHeaderViewHolder)
            {
                var holder = v.Tag as SectionHeaderViewHolder;
                holder.AdjustHeaderForAccount(LoggedUser.Instance.CanShowDeputyLegendCard && position <= 1 ? 0 : position);
            }
            return v;
        }

        public void RefreshAccountView()
        {
            RefreshAccountViewEvent?.Invoke();
        }

        public void AddAccount()
        {
            this.AddAccountEvent(this, null);
        }
    }
}
