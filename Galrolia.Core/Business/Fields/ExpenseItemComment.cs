/*
 * An optional long-text field for an expense item's comment; a value that is not a string clears
 * the comment.
 */
namespace Galrolia.Core.Business
{
    /// <summary>A free comment on an expense item.</summary>
    public partial class ExpenseItemComment : Field
    {
        public ExpenseItemComment(ExpenseItem item)
            : base(item, nameof(ExpenseItem.Comment), Labels.GetLoggedUserLabel(Labels.LabelEnum.Comment), FieldTypeEnum.FieldLongText, FieldPermissionEnum.Optional,
                   () => item.Comment, value => item.Comment = value as string)
        {
        }
    }
}
