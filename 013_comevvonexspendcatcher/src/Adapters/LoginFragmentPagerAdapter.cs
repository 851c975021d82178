/*
 * Feeds a login pager with one page, built by DefaultLoginFragment.NewInstance, and titles it
 * "User" through the shared tab style helper.
 */
using AndroidX.Fragment.App;
using Java.Lang;

namespace com.evvonex.spendcatcher.Adapters
{
    public class LoginFragmentPagerAdapter : FragmentPagerAdapter
    {
        public LoginFragmentPagerAdapter(FragmentManager fm) : base(fm)
        {
        }

        public override int Count => 1;
        /// <summary>
        /// Any position other than 0 yields null, but with Count fixed at 1 the pager only asks for
        /// position 0.
        /// </summary>
        public override Fragment GetItem(int position)
        {
            Fragment fragment = null;
            if (position == 0)
                fragment = DefaultLoginFragment.NewInstance();

            return fragment;
        }

        /// <summary>
        /// Titles are fixed strings styled by the shared helper, and positions above 1 get no
        /// title.
        /// </summary>
        public override ICharSequence GetPageTitleFormatted(int position)
        {
            switch (position)
            {
                case 0:
                    {
                        return Helpers.StyleHelper.Instance.SetTabTitleStyle(new Java.Lang.String("User"));
                    }
                case 1:
                    {
                        return Helpers.StyleHelper.Instance.SetTabTitleStyle(new Java.Lang.String("Company"));
                    }
                default:
                    return null;
            }
        }
    }
}
