/*
 * Supplies a two-page tab pager over a products object: page 0 lists the travel product's
 * categories and page 1 the non-travel product's, each titled with a styled label for the
 * logged-in user. Every page it builds is given the fragment passed to the constructor as its
 * target, so that fragment can receive the page's results.
 */
#region using directives

using AndroidX.Fragment.App;

using Java.Lang;

using Galrolia.Core.Business;

#endregion

namespace com.evvonex.spendcatcher.Adapters
{
    public class CategoriesFragmentPagerAdapter : FragmentPagerAdapter
    {
        Galrolia.Core.Business.Products mProducts;

        /// <summary>
        /// The products and parent fragment are kept here because GetItem reads them each time the
        /// pager asks for a page.
        /// </summary>
        public CategoriesFragmentPagerAdapter(FragmentManager fm, Galrolia.Core.Business.Products products, AndroidX.Fragment.App.Fragment fragment) :
            base(fm)
        {
            mProducts = products;
            mParentFragment = fragment;
        }
        AndroidX.Fragment.App.Fragment mParentFragment;

        public override int Count => 2;
        public override AndroidX.Fragment.App.Fragment GetItem(int position)
        {
            AndroidX.Fragment.App.Fragment fragment = null;
            switch (position)
            {
                case 0:
                    fragment = new CategoriesListFragment(mProducts.TravelProduct);
                    break;
                case 1:
                    fragment = new CategoriesListFragment(mProducts.NonTravelProduct);
                    break;
            }
            // Request code 0 is used for both pages, so the parent cannot tell the two lists apart
            // by request code.
            fragment.SetTargetFragment(mParentFragment, 0);
            return fragment;
        }

        public override ICharSequence GetPageTitleFormatted(int position)
        {
            switch (position)
            {
                case 0:
                {
                  return Helpers.StyleHelper.Instance.SetTabTitleStyle(new Java.Lang.String(Labels.GetLoggedUserLabel(Labels.LabelEnum.CATEGORY_TravelLabelId)));
                }
                case 1:
                {
                  return  Helpers.StyleHelper.Instance.SetTabTitleStyle(new Java.Lang.String(Labels.GetLoggedUserLabel(Labels.LabelEnum.CATEGORY_NonTravelLabelId)));
                }
                default:
                    return null;
            }
        }
    }
}
