/*
 * Builds a sectioned icon legend: each entry of IconsLegend.All becomes one section, an
 * IconsLegendAdapter given that entry's title and icon list. The section count follows the length
 * of that list.
 */
using Android.App;
using Android.Widget;
using Galrolia.Core.Helpers;
using System.Collections.Generic;

namespace com.evvonex.spendcatcher.Adapters
{
    public class SettingsIconsLegendAdapter : BaseSectionAdapter<IconLegend>
    {
        /// <summary>
        /// This is read again on every access, so the sections follow the current contents of
        /// IconsLegend.All.
        /// </summary>
        List<IconsLegend> iconsLegendList { get => IconsLegend.All; } 

        public SettingsIconsLegendAdapter(Activity activity) : base(activity) { }

        public override BaseAdapter<IconLegend> InstantiateSection(int position)
        {
            return new IconsLegendAdapter(this, mActivity, iconsLegendList[position].Title, iconsLegendList[position].IconsLegendList);
        }

        public override int SectionCount => iconsLegendList.Count;

        static readonly string TAG = typeof(SettingsIconsLegendAdapter).Name;
    }
}
