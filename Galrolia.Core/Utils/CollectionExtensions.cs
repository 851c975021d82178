using System;
using System.Collections.Generic;

namespace Galrolia.Core.Utils
{
    /// <summary>Loops over collections with the item's position.</summary>
    public static class CollectionExtensions
    {
        /// <summary>Runs <paramref name="action"/> on every item with its index, in order.</summary>
        public static void ForEach<T>(this IEnumerable<T> items, Action<T, int> action)
        {
            int index = 0;
            foreach (T item in items)
            {
                action(item, index++);
            }
        }
    }
}
