/*
 * Kinds of empty-list cells; TransactionType is an alias that shares TYPE_BUSINESS_EXPENSE's
 * value, 0.
 */
namespace com.evvonex.spendcatcher.ViewHolders
{
    public enum EmptyCellType
    {
        TYPE_BUSINESS_EXPENSE,
        TYPE_PRIVATE_EXPENSE,
        TYPE_REPORT,
        TYPE_APPROVAL_REPORT,
        TYPE_APPROVAL_TRAVEL,
        TYPE_EMPTY_TRAVEL_REPORT,
        TransactionType = TYPE_BUSINESS_EXPENSE
    }
}
