using System.Collections.Generic;
using Galrolia.Core.Business;
using static Galrolia.Core.Business.Labels;

namespace Galrolia.Core.Helpers
{
    /// <summary>
    /// A group of the icons legend: the icons of one place of the app (the menu, the add button)
    /// with their meanings, in the user's language.
    /// </summary>
    public class IconsLegend
    {
        const string GalroliaIcons = "GalroliaIcons.ttf";
        const string IonIcons = "IonIcons.ttf";

        public IconsLegend(string title, List<IconLegend> iconsLegendList)
        {
            Title = title;
            IconsLegendList = iconsLegendList;
        }

        public string Title { get; }

        public List<IconLegend> IconsLegendList { get; }

        /// <summary>Every group, built again from the loaded labels on each call.</summary>
        public static List<IconsLegend> All => new List<IconsLegend>
        {
            new IconsLegend(GetLoggedUserLabel(LabelEnum.Menu), new List<IconLegend>
            {
                new IconLegend("\uE903", GalroliaIcons, GetLoggedUserLabel(LabelEnum.Expenses)),
                new IconLegend("\uE904", GalroliaIcons, GetLoggedUserLabel(LabelEnum.Reports)),
                new IconLegend("\uE901", GalroliaIcons, GetLoggedUserLabel(LabelEnum.Approve)),
                new IconLegend("\uE902", GalroliaIcons, GetLoggedUserLabel(LabelEnum.ExpenseHistory)),
                new IconLegend("\uE905", GalroliaIcons, GetLoggedUserLabel(LabelEnum.Settings)),
                new IconLegend("\uF1B8", IonIcons, GetLoggedUserLabel(LabelEnum.EmailReceipts)),
            }),
            new IconsLegend(GetLoggedUserLabel(LabelEnum.AddExpense), new List<IconLegend>
            {
                new IconLegend("\uF3F6", IonIcons, GetLoggedUserLabel(LabelEnum.Expenses)),
                new IconLegend("\uF153", IonIcons, GetLoggedUserLabel(LabelEnum.Mileage)),
                new IconLegend("\uF3F4", IonIcons, GetLoggedUserLabel(LabelEnum.Allowance)),
                new IconLegend("\uF4B0", IonIcons, GetLoggedUserLabel(LabelEnum.Odometer)),
            }),
        };
    }
}
