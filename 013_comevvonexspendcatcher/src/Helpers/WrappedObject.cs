namespace com.evvonex.spendcatcher.Helpers
{
    /// <summary>
    /// Wraps a list item (field, report, deputy, ...) in a Java object, so section adapters of
    /// mixed items can hand it through the Android adapter APIs.
    /// </summary>
    public class WrappedObject : Java.Lang.Object
    {
        public object Instance { get; private set; }

        public WrappedObject(object instance)
        {
            Instance = instance;
        }

        /// <summary>The wrapped item as T, or default when it is not a T.</summary>
        public T GetInstance<T>()
        {
            return Instance is T instance ? instance : default(T);
        }
    }
}
