namespace com.evvonex.spendcatcher
{
    /// <summary>
    /// The split-expense screen's shared values: the intent key of the expenses-collection type
    /// the receipt and attendee screens pass on, and the amount still to be spread over the items
    /// of the split being edited (published by the expense list, read by the amount picker).
    /// </summary>
    public class SplitExpensesActivity : BaseActivity
    {
        public static readonly string EXTRA_EXPENSES_TYPE = "com.syronix.galrolia.expenses.type";

        public static double CurrentRemainingAmount { get; set; }
    }
}
