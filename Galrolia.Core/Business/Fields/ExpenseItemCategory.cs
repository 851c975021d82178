/*
 * A mandatory field holding an expense item's product, shown by the product's name; a value that
 * is not a Product stores null.
 */
namespace Galrolia.Core.Business
{
    /// <summary>The category (product) of an expense item.</summary>
    public partial class ExpenseItemCategory : Field
    {
        public ExpenseItemCategory(ExpenseItem item)
            : base(item, nameof(ExpenseItem.Product), Labels.GetLoggedUserLabel(Labels.LabelEnum.CATEGORY), FieldTypeEnum.Category, FieldPermissionEnum.Mandatory,
                   () => item.Product, value => item.Product = value as Product)
        {
        }

        public override string VValue => (Value as Product)?.Name;
    }
}
