/*
 * A mandatory field for the currency an expense item was paid in, shown by its ISO code; a value
 * that is not a Currency clears it.
 */
namespace Galrolia.Core.Business
{
    /// <summary>The currency an expense item was paid in.</summary>
    public partial class ExpenseItemCurrency : Field
    {
        public ExpenseItemCurrency(ExpenseItem item)
            : base(item, nameof(ExpenseItem.Currency), Labels.GetLoggedUserLabel(Labels.LabelEnum.CURRENCY), FieldTypeEnum.Currency, FieldPermissionEnum.Mandatory,
                   () => item.Currency, value => item.Currency = value as Currency)
        {
        }

        public override string VValue => (Value as Currency)?.Iso;
    }
}
