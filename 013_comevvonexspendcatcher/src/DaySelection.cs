/*
 * The role a calendar day plays in a selection: single, range start, end, or inside.
 */
namespace com.evvonex.spendcatcher
{
    public enum DaySelection
    {
        Selected,
        Start,
        End,
        InRange
    }
}
