namespace com.evvonex.spendcatcher.Helpers
{
    /// <summary>The entries of the main screen's round "add" menu.</summary>
    public enum CircularMenuType
    {
        Expense,
        Mileage,
        Allowance,
        Odometer
    }
}
