namespace Galrolia.Core.Business
{
    /// <summary>A field of the SAF-T vendor form of an expense item (kept in the item's values).</summary>
    public partial class SAFTField : DynamicField
    {
        public SAFTField(ExpenseItem item, string name, string title)
            : base(item, new FieldDefinition { Name = "SAFT." + name, Title = title, Type = FieldTypeEnum.FieldText, Permission = FieldPermissionEnum.Mandatory })
        {
        }
    }
}
