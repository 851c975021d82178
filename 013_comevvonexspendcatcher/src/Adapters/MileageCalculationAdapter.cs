/*
 * Lays out the mileage calculation screen as a list of up to four field sections, all built from
 * one Mileage object. The constructor builds every section adapter once, and InstantiateSection
 * hands back those same instances by index, so field objects persist across redraws. Whether the
 * commuting section appears depends on Preferences.Instance.MILCommutingEditable_V5: when it is
 * Disabled, SectionCount drops to 3 and the details section moves up to index 2. Clicks are
 * forwarded to the section that was hit, and rows at section index 2 are enabled only while
 * mileage.IsSwitchOn is true.
 */
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;

namespace com.evvonex.spendcatcher.Adapters
{
    public class MileageCalculationAdapter : BaseSectionAdapter<WrappedObject>
    {
        static readonly string TAG = typeof(MileageCalculationAdapter).Name;

        public FragmentManager FragmentManager
        {
            get;
            set;
        }

        Mileage mileage;
        private FieldsSectionAdapter<MileageCalculationAdapter> mainSectionAdapter;
        private FieldsSectionAdapter<MileageCalculationAdapter> calculationSectionAdapter;
        private FieldsSectionAdapter<MileageCalculationAdapter> commutingDistanceSectionAdapter;
        private FieldsSectionAdapter<MileageCalculationAdapter> otherSectionAdapter;        

        public MileageCalculationAdapter(BaseActivity activity, Mileage mileage) : base(activity)
        {
            // Kept so GetChildFragmentManager can return the activity's support fragment manager.
            FragmentManager = activity.SupportFragmentManager;
            this.mileage = mileage;

            // The main section has no header text, so string.Empty is passed as its title.
            mainSectionAdapter = new FieldsSectionAdapter<MileageCalculationAdapter>(
                this,
                mActivity,
                this.mileage.GetMileageCalculationMainFields(),
                string.Empty,
                null);

            calculationSectionAdapter = new FieldsSectionAdapter<MileageCalculationAdapter>(
                this,
                mActivity,
                this.mileage.GetMileageCalculationFields(),
                Labels.GetLoggedUserLabel(Labels.LabelEnum.command_calc),
                null);

            commutingDistanceSectionAdapter = new FieldsSectionAdapter<MileageCalculationAdapter>(
                this,
                 mActivity,
                this.mileage.GetMileageCalculationCommutingField(),
                Labels.GetLoggedUserLabel(Labels.LabelEnum.command_commuting),
                null);

            // Assumes ExpenseItems has at least one entry. An empty collection makes the [0] index
            // throw while the adapter is being constructed.
            otherSectionAdapter = new FieldsSectionAdapter<MileageCalculationAdapter>(
                this,
                     mActivity,
                    this.mileage.GetAllFields(this.mileage.ExpenseItems[0]),
                    Labels.GetLoggedUserLabel(Labels.LabelEnum.command_details),
                    null);
        }

        public override BaseAdapter<WrappedObject> InstantiateSection(int position)
        {
            switch (position)
            {
                case 0:
                    return mainSectionAdapter;
                case 1:
                    return calculationSectionAdapter;
                // With commuting disabled there are only three sections, so index 2 is filled by
                // the details section and index 3 is never requested.
                case 2:
                    //For Mileage V5  (if backup end user can see the inputs); else if Commuting is disabled it can not see it
                    if (Preferences.Instance.MILCommutingEditable_V5 == Preferences.CommutingVisibilityEnum.Disabled)
                        return otherSectionAdapter;
                    return commutingDistanceSectionAdapter;
                case 3:
                    return otherSectionAdapter;
            }
            // Any index outside 0 to 3 yields null.
            return null;
        }

        public override int SectionCount
        {
            get
            {
                // Must stay in step with InstantiateSection. Both read the same preference, and a
                // change to it between calls would shift which section sits at index 2.
                if (Preferences.Instance.MILCommutingEditable_V5 == Preferences.CommutingVisibilityEnum.Disabled)
                    return 3;
                return 4;
            }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {

            return base.GetView(position, convertView, parent);
        }

        /// <summary>
        /// Every section here is a FieldsSectionAdapter of this type, so the cast holds for any
        /// section the base class passes back.
        /// </summary>
        public override void OnListItemClick(BaseAdapter<WrappedObject> section, int sectionPosition, ListView listView, View view, int position, long id)
        {
            ((FieldsSectionAdapter<MileageCalculationAdapter>)section).OnListItemClick(view, position, id);
        }

        public override FragmentManager GetChildFragmentManager()
        {
            return FragmentManager;
        }

        public override bool IsEnabled(int position)
        {
            // Maps the flat list position to its section index. Index 2 is the commuting section,
            // or the details section when commuting is disabled, and its rows follow the mileage
            // switch.
            GetIndexForSection(position, out int sectionPos);
            if (sectionPos == 2)
                return mileage.IsSwitchOn;


            // Rows in every other section fall back to the base rule.
            return base.IsEnabled(position);
        }
    }
}
