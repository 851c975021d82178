namespace Galrolia.Core.Business
{
    /// <summary>The merchant of an expense item; the category says whether it must be given.</summary>
    public partial class ExpenseItemMerchantName : Field
    {
        public ExpenseItemMerchantName(ExpenseItem item)
            : base(item, nameof(ExpenseItem.MerchantName), Labels.GetLoggedUserLabel(Labels.LabelEnum.MerchantName), FieldTypeEnum.FieldText,
                   item.Product?.MerchantPermission ?? FieldPermissionEnum.Optional,
                   () => item.MerchantName, value => item.MerchantName = value as string)
        {
        }
    }
}
