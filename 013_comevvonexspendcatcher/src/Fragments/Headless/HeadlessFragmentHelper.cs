using AndroidX.Fragment.App;

namespace com.evvonex.spendcatcher.Fragments.Headless
{
    /// <summary>
    /// Adds a headless (view-less) fragment of type T to an activity, or to a fragment as a child,
    /// once: an instance already added under the tag is returned instead of a new one.
    /// </summary>
    public static class HeadlessFragmentHelper<T> where T : Fragment, new()
    {
        public static T Attach(FragmentActivity activity, string tag = null)
        {
            return Attach(activity.SupportFragmentManager, tag);
        }

        public static T Attach(Fragment fragment, string tag = null)
        {
            return Attach(fragment.ChildFragmentManager, tag);
        }

        static T Attach(FragmentManager fragmentManager, string tag)
        {
            tag = tag ?? typeof(T).FullName;
            var fragment = fragmentManager.FindFragmentByTag(tag) as T;
            if (fragment == null)
            {
                fragment = new T();
                fragmentManager.BeginTransaction().Add(fragment, tag).CommitAllowingStateLoss();
                fragmentManager.ExecutePendingTransactions();
            }
            return fragment;
        }
    }
}
