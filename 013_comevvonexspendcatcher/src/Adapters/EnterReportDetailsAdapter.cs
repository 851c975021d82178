/*
 * Presents a report's fields as a sectioned list with a single section, built by
 * FieldsSectionAdapter from report.GetAllFields(). Item clicks are forwarded to that section, and
 * the injected fragment manager is returned as the child manager for whatever the fields open.
 */
using AndroidX.Fragment.App;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Galrolia.Core.Business;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Web.Requests;
using Android.Views.InputMethods;

using Android.OS;
using Android.Util;

using Java.Lang;
using Galrolia.Core.Sync;
using static Galrolia.Core.Business.Labels;
using StringBuilder = System.Text.StringBuilder;
using Android.Views.Animations;
using Plugin.Connectivity;
using Android.Graphics;
using System.Linq.Expressions;

namespace com.evvonex.spendcatcher.Adapters
{
    #region EnterReportDetailsAdapter
    public class EnterReportDetailsAdapter : BaseSectionAdapter<WrappedObject>
    {
        private static readonly string TAG = typeof(EnterReportDetailsAdapter).Name;

        Report mReport;

        public AndroidX.Fragment.App.FragmentManager FragmentManager { get; set; }

        /// <summary>
        /// The second base argument is 2 for draft reports and 3 otherwise.
        /// </summary>
        public EnterReportDetailsAdapter(AndroidX.Fragment.App.FragmentManager fragmentManager, Activity activity, Report report) : base(activity, report.IsDraft ? 2 : 3)
        {
            FragmentManager = fragmentManager;
            this.mReport = report;
        }

        /// <summary>
        /// Only position 0 yields a section, matching SectionCount; any other position returns
        /// null.
        /// </summary>
        public override BaseAdapter<WrappedObject> InstantiateSection(int position)
        {
            if (position == 0)
                return new FieldsSectionAdapter<EnterReportDetailsAdapter>(this, mActivity, mReport.GetAllFields(), string.Empty, null);

            return null;
        }

        public override int SectionCount
        {
            get
            {
                return 1;
            }

        }

        /// <summary>
        /// The cast holds because InstantiateSection only creates FieldsSectionAdapter sections of
        /// this type.
        /// </summary>
        public override void OnListItemClick(BaseAdapter<WrappedObject> section, int sectionPosition, ListView listView, View view, int position, long id)
        {
            ((FieldsSectionAdapter<EnterReportDetailsAdapter>)section).OnListItemClick(view, position, id);
        }

        /// <summary>
        /// Returns the manager passed to the constructor, or whatever was later assigned to
        /// FragmentManager.
        /// </summary>
        public override AndroidX.Fragment.App.FragmentManager GetChildFragmentManager()
        {
            return FragmentManager;
        }
    }
    #endregion
}
