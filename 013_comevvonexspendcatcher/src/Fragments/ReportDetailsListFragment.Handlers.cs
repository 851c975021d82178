using System.ComponentModel;

namespace com.evvonex.spendcatcher.Fragments
{
    public partial class ReportDetailsListFragment
    {
        /// <summary>
        /// A change of the report (status, receipts, fields) redraws the summary rows; the event
        /// may come from a background task, so the list is refreshed on the UI thread.
        /// </summary>
        private void HandleReportPropertyChangedEvent(object sender, PropertyChangedEventArgs e)
        {
            Activity?.RunOnUiThread(() => mReportDetailsAdapter?.NotifyDataSetChanged());
        }
    }
}
