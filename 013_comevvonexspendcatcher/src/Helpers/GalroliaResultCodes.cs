namespace com.evvonex.spendcatcher.Helpers
{
    /// <summary>Request codes of screens started for a result.</summary>
    public enum GalroliaResultCodes
    {
        AttendeesSearchActivity = 301
    }
}
