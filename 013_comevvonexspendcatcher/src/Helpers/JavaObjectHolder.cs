/*
 * Wraps a managed object in a `Java.Lang.Object`, so it can go where Java objects are required.
 */
using System;
using Java.Lang;

namespace com.evvonex.spendcatcher.Helpers
{
    public class JavaObjectHolder<T> : Java.Lang.Object where T : class
    {
        public T Instance { get; private set; }

        public JavaObjectHolder(T instance)
        {
            Instance = instance;
        }
    }
}
