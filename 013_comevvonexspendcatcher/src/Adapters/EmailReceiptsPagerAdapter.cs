/*
 * Feeds the email receipts view pager with EmailReceiptsListFragment pages, each created with its
 * tab type as the argument and titled with a localized label styled through StyleHelper. Count is
 * fixed at ITEMS, which is 1, so the pager asks only for position 0. Only the AUTHORIZED
 * fragment's multi-selection event is relayed through this adapter's own OnEmailReceiptChecked, so
 * a host subscribes on the adapter rather than on the fragment.
 */
using System;
using Android.Runtime;
using AndroidX.Fragment.App;
using AndroidX.ViewPager.Widget;
using com.evvonex.spendcatcher.Fragments;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;
using Galrolia.Core.Utils;

namespace com.evvonex.spendcatcher.Adapters
{
    public class EmailReceiptsPagerAdapter : FragmentPagerAdapter
    {
        /// <summary>
        /// Flag for multiple selection of EmailReceipts
        /// </summary>
        public event EventHandler<bool> OnEmailReceiptChecked = delegate { };

        public static readonly int ITEMS = 1;
        
        public EmailReceiptsPagerAdapter(FragmentManager fm)
            : base(fm)
        {
        }

        public override int Count
        {
            get
            {
                return ITEMS;
            }
        }

        public override Fragment GetItem(int position)
        {
            switch (position)
            {
                case (int)EmailReceiptTabsType.AUTHORIZED:
                    var authorizedFragment = EmailReceiptsListFragment.NewInstance((int)EmailReceiptTabsType.AUTHORIZED);
                    // The lambda forwards the fragment's flag with the adapter, not the fragment,
                    // as sender. A fragment built for ALL gets no such handler, so its selection
                    // changes never reach this event.
                    authorizedFragment.OnEmailReceiptChecked += (object s, bool isMultipleSelectionEnable) =>
                    {
                        this.OnEmailReceiptChecked?.Invoke(this, isMultipleSelectionEnable);

                    };
                    return authorizedFragment;
                case (int)EmailReceiptTabsType.ALL:                
                    return EmailReceiptsListFragment.NewInstance((int)EmailReceiptTabsType.ALL);
                // Positions matching neither tab type yield null.
                default: return null;
            }
        }

        public override Java.Lang.ICharSequence GetPageTitleFormatted(int position)
        {
            switch (position)
            {
                case (int)EmailReceiptTabsType.AUTHORIZED:
                    return StyleHelper.Instance.SetTabTitleStyle(new Java.Lang.String(Galrolia.Core.Business.Labels.GetLoggedUserLabel(Galrolia.Core.Business.Labels.LabelEnum.LABEL_500144_AUTHORIZED_REPORTS)));
                case (int)EmailReceiptTabsType.ALL:
                    return StyleHelper.Instance.SetTabTitleStyle(new Java.Lang.String(Galrolia.Core.Business.Labels.GetLoggedUserLabel(Galrolia.Core.Business.Labels.LabelEnum.LABEL_500145_ALL_REPORTS)));
                default: return null;
            }
        }
    }
}
