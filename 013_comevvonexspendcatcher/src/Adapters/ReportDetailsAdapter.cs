using Android.App;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;

namespace com.evvonex.spendcatcher.Adapters
{
    /// <summary>
    /// The summary page of a report's details: one section with all the report's fields (status,
    /// receipts, the company's report fields and the allocation template). A tap goes to the
    /// field's row holder; field dialogs are shown through the fragment manager handed in.
    /// </summary>
    public class ReportDetailsAdapter : BaseSectionAdapter<WrappedObject>
    {
        private static readonly string TAG = typeof(ReportDetailsAdapter).Name;

        Report mReport;

        public AndroidX.Fragment.App.FragmentManager FragmentManager { get; set; }

        public ReportDetailsAdapter(AndroidX.Fragment.App.FragmentManager fragmentManager, Activity activity, Report report) : base(activity)
        {
            FragmentManager = fragmentManager;
            this.mReport = report;
        }

        public override BaseAdapter<WrappedObject> InstantiateSection(int position)
        {
            if (position == 0)
                return new FieldsSectionAdapter<ReportDetailsAdapter>(this, mActivity, mReport.GetAllFields(), string.Empty, FragmentManager);

            return null;
        }

        public override int SectionCount
        {
            get
            {
                return 1;
            }
        }

        public override void OnListItemClick(BaseAdapter<WrappedObject> section, int sectionPosition, ListView listView, View view, int position, long id)
        {
            ((FieldsSectionAdapter<ReportDetailsAdapter>)section).OnListItemClick(view, position, id);
        }

        public override AndroidX.Fragment.App.FragmentManager GetChildFragmentManager()
        {
            return FragmentManager;
        }
    }
}
