using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Galrolia.Core.Helpers
{
    /// <summary>The years a date may be picked in (the platform date picker's range, 1900 to 2100).</summary>
    public static class CalendarHelper
    {
        public const int MIN_YEAR = 1900;

        public const int MAX_YEAR = 2100;

        public static bool ContainsInRange(int year) => year >= MIN_YEAR && year <= MAX_YEAR;

        /// <summary>Every year of the range, oldest first, as the year picker lists them.</summary>
        public static List<string> GetRangeOfYears()
        {
            return Enumerable.Range(MIN_YEAR, MAX_YEAR - MIN_YEAR + 1).Select(y => y.ToString(CultureInfo.InvariantCulture)).ToList();
        }
    }
}
