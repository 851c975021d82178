namespace com.evvonex.spendcatcher.Adapters
{
    /// <summary>The tabs of the approvals pager, by position.</summary>
    public enum ApprovalsTabsType
    {
        REPORTS = 0,
        TRAVEL = 1
    }
}
