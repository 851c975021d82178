/*
 * Callback contract for telling a fragment its data set was refreshed.
 */
namespace com.evvonex.spendcatcher.Adapters
{
    public interface INotifyFragmentDataSetRefreshed
    {
        void NotifyDataSetRefreshed();
    }
}
