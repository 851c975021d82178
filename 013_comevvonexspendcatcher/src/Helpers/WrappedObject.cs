namespace com.evvonex.spendcatcher.Helpers
{
    /// <summary>
    /// One item of a section adapter of mixed items (field, report, deputy, ...). A plain object:
    /// the adapter's GetItem hands it out wrapped like any managed value, and Cast&lt;WrappedObject&gt;()
    /// takes it back.
    /// </summary>
    public class WrappedObject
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
