/*
 * Exposes the AndroidX PagerAdapter held by an implementing class.
 */
using AndroidX.ViewPager.Widget;

namespace com.evvonex.spendcatcher.Pagers
{
    public interface IPagerAdapter
    {
        PagerAdapter PagerAdapter { get;}
    }
}
