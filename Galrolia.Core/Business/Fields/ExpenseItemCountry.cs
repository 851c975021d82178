namespace Galrolia.Core.Business
{
    /// <summary>The country an expense item was spent in (choosing it also sets the currency).</summary>
    public partial class ExpenseItemCountry : Field
    {
        public ExpenseItemCountry(ExpenseItem item)
            : base(item, nameof(ExpenseItem.Country), Labels.GetLoggedUserLabel(Labels.LabelEnum.CHOOSE_COUNTRY), FieldTypeEnum.Country, FieldPermissionEnum.Mandatory,
                   () => item.Country, value => item.Country = value as Country)
        {
        }

        public override string VValue => (Value as Country)?.VName;
    }
}
