/*
 * Abstract base for view holders that bind an entity into views.
 */
using System;
using Android.Views;

namespace com.evvonex.spendcatcher.Helpers
{
    public abstract class ViewHolder<E> : Java.Lang.Object where E : class
    {
        public abstract void BindView(E entity);
    }
}
