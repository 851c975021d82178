/*
 * Event data carrying one value of type T, which cannot be replaced after construction.
 */
using System;

namespace Galrolia.Core.Helpers
{
    /// <summary>Event data carrying one object.</summary>
    public class EventArgsObject<T> : EventArgs
    {
        public EventArgsObject(T obj)
        {
            Object = obj;
        }

        public T Object { get; }
    }
}
