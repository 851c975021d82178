/*
 * Lets a component expose an AndroidX child FragmentManager to collaborators.
 */
using AndroidX.Fragment.App;

namespace com.evvonex.spendcatcher.Helpers
{
    public interface IChildFragmentManager
    {
        FragmentManager GetChildFragmentManager();
    }
}
