/*
 * Shows a single section of report-name fields taken from the report. A host can listen for the
 * name dialog through OnReportNameDialogListener, which HandleReportDialogClickedEvent raises.
 * Clicks reach the section's own handler, and GetChildFragmentManager returns the manager passed
 * to the constructor.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using Galrolia.Core.Business;
using com.evvonex.spendcatcher.Helpers;

namespace com.evvonex.spendcatcher.Adapters
{
    public class NameYourReportAdapter : BaseSectionAdapter<WrappedObject>
    {

        static readonly string TAG = typeof(NameYourReportAdapter).Name;

        public FragmentManager FragmentManager
        {
            get;
            set;
        }

        public delegate void ReportNameDialogClickedHandler();
        public event ReportNameDialogClickedHandler OnReportNameDialogListener;

        Report mReport;

        public NameYourReportAdapter(FragmentManager fragmentManager, Activity activity, Report report) : base(activity, report.IsDraft ? 2 : 3)
        {
            FragmentManager = fragmentManager;
            mReport = report;
        }

        /// <summary>
        /// Builds a new section adapter each time index 0 is requested; every other index gives
        /// null.
        /// </summary>
        public override BaseAdapter<WrappedObject> InstantiateSection(int position)
        {
            switch (position)
            {
                case 0:
                    return new FieldsSectionAdapter<NameYourReportAdapter>(
                        this,
                        mActivity,
                        mReport.GetReportNameFields(),
                        string.Empty,
                        null);
            }
            return null;
        }


        public override int SectionCount
        {
            get
            {
                // Fixed at one, matching the only case InstantiateSection handles.
                return 1;
            }
        }

        public override void OnListItemClick(BaseAdapter<WrappedObject> section, int sectionPosition, ListView listView, View view, int position, long id)
        {
            ((FieldsSectionAdapter<NameYourReportAdapter>)section).OnListItemClick(view, position, id);
        }

        public override FragmentManager GetChildFragmentManager()
        {
            return FragmentManager;
        }

        public void HandleReportDialogClickedEvent()
        {
            // The null check skips the call when nothing is subscribed; invoking a null delegate
            // would throw a NullReferenceException.
            if (OnReportNameDialogListener != null)
                OnReportNameDialogListener();
        }
    }
}
