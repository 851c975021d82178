namespace com.evvonex.spendcatcher.Adapters
{
    /// <summary>The tabs of the e-mailed receipts pager, by position.</summary>
    public enum EmailReceiptTabsType
    {
        AUTHORIZED = 0,
        ALL = 1
    }
}
