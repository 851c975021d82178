/*
 * Presents a mileage as one or two FieldsSectionAdapter sections. Section 0 holds the journey
 * fields plus a DistanceAmount. Section 1 exists only when the mileage has expense items, and
 * holds the fields of the first expense item under the detail table header label. Taps are routed
 * to the section's own handler, and field dialogs use the fragment manager handed in.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;

namespace com.evvonex.spendcatcher.Adapters
{
    /// <summary>
    /// A mileage's details as field sections: the journey (stops, vehicle, distance), then the
    /// fields of its expense item.
    /// </summary>
    public class MileageDetailsAdapter : BaseSectionAdapter<WrappedObject>
    {
        private static readonly string TAG = typeof(MileageDetailsAdapter).Name;

        readonly Mileage mMileage;

        public FragmentManager FragmentManager { get; set; }

        public MileageDetailsAdapter(FragmentManager fragmentManager, Activity activity, Mileage mileage) : base(activity, 2)
        {
            FragmentManager = fragmentManager;
            mMileage = mileage;
        }

        /// <summary>
        /// With no expense items only the journey section is counted, so section 1, which reads
        /// ExpenseItems[0], exists only when an item does.
        /// </summary>
        public override int SectionCount => mMileage.ExpenseItems.Count > 0 ? 2 : 1;

        public override BaseAdapter<WrappedObject> InstantiateSection(int position)
        {
            switch (position)
            {
                case 0:
                    var journeyFields = mMileage.GetMileageCalculationMainFields();
                    // The distance row is appended after the journey fields, so it always comes
                    // last in section 0.
                    journeyFields.Add(new DistanceAmount(mMileage));
                    return new FieldsSectionAdapter<MileageDetailsAdapter>(this, mActivity, journeyFields, string.Empty, FragmentManager);
                case 1:
                    return new FieldsSectionAdapter<MileageDetailsAdapter>(this, mActivity, mMileage.GetAllFields(mMileage.ExpenseItems[0]),
                        Labels.GetLoggedUserLabel(Labels.LabelEnum.expense_report_detail_table_header_title), FragmentManager);
            }
            // Positions other than 0 and 1 get no section.
            return null;
        }

        public override void OnListItemClick(BaseAdapter<WrappedObject> section, int sectionPosition, ListView listView, View view, int position, long id)
        {
            ((FieldsSectionAdapter<MileageDetailsAdapter>)section).OnListItemClick(view, position, id);
        }

        public override FragmentManager GetChildFragmentManager()
        {
            return FragmentManager;
        }
    }
}
