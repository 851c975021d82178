/*
 * Gives access to a report and a way to reload intent extras for it.
 */
using Galrolia.Core.Business;

namespace com.evvonex.spendcatcher
{
    public interface IReportListener
    {
        Report GetReport();
        void RefreshIntentExtras();
    }
}
