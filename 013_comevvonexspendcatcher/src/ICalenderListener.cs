/*
 * Callbacks a calendar view raises to move a month forward or back, or to change the year.
 */
namespace com.evvonex.spendcatcher
{
    public interface ICalenderListener
    {
        void nextMonth();
        void previousMonths();
        void changeYear();
    }
}
