/*
 * Wraps each element of a sequence in a new WrappedObject and returns the results as a list,
 * keeping the source order.
 */
using System.Collections.Generic;
using System.Linq;
using com.evvonex.spendcatcher.Helpers;

namespace com.evvonex.spendcatcher
{
    public static class IEnumerableExtensions
    {
        public static List<WrappedObject> AsWrappedObject<T>(this IEnumerable<T> enumerable)
        {
            return enumerable.Select(x => new WrappedObject(x)).ToList();
        }
    }
}
