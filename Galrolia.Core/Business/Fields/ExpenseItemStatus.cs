/*
 * A read-only field showing an expense item's approval and receipt statuses. It listens to the
 * item's PropertyChanged and turns changes to either status, or to IsChanged, into its own
 * FieldChanged event.
 */
using System;
using System.ComponentModel;

namespace Galrolia.Core.Business
{
    /// <summary>The approval and receipt-check statuses of a stored expense item (read-only).</summary>
    public partial class ExpenseItemStatus : Field
    {
        public ExpenseItemStatus(ExpenseItem item)
            : base(item, nameof(ExpenseItem.MainStatus), Labels.Instance.GetLabel("Status"), FieldTypeEnum.Status, FieldPermissionEnum.ReadOnly, () => item.MainStatus, null)
        {
            // The handler stays attached as long as the item lives, which keeps this field
            // reachable through the item.
            item.PropertyChanged += OnItemChanged;
        }

        /// <summary>Raised when one of the statuses changed.</summary>
        public event EventHandler FieldChanged;

        public string ApprovalTitle => Labels.Instance.GetLabel("ApprovalStatus");

        /// <summary>
        /// The status is read from the item on each access, so the values are already current when
        /// FieldChanged fires.
        /// </summary>
        public ExpenseItem.Status ApprovalValue => GetModel<ExpenseItem>().MainStatus;

        public string ControlTitle => Labels.Instance.GetLabel("ReceiptStatus");

        public ExpenseItem.Status ControlValue => GetModel<ExpenseItem>().ReceiptStatus;

        void OnItemChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(ExpenseItem.MainStatus) || e.PropertyName == nameof(ExpenseItem.ReceiptStatus) || e.PropertyName == nameof(ExpenseItem.IsChanged))
            {
                FieldChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
