/*
 * Font faces and named text-style categories. TravelApprovalActivity passes FontTypeEnum.Regular
 * with explicit sizes to StyleHelper.SetVisual, and passes the Header or FieldLabel category to
 * its category-based overload.
 */
using AndroidX.AppCompat.Widget;

namespace com.evvonex.spendcatcher.Helpers
{
    public enum FontTypeEnum
    {
        Regular,
        Light,
        Bold,
        Medium,
        NunitoSansBlack,
        NunitoSansBold,
        NunitoSansExtraBold,
        NunitoSansExtraLight,
        NunitoSansLight,
        NunitoSansRegular,
        NunitoSansSemiBold
    }

    public enum VisualInfoCategoryEnum
    {
        MainInfo,
        MainInfoItalic,
        SecondaryInfo,
        SecondaryInfoHighlighted,
        MainAmount,
        SecondaryAmount,
        MainCurrency,
        SecondaryCurrency,
        FieldLabel,
        Header
    }
}
