/*
 * Reads a public property named "Instance" from a Java object through reflection and returns its
 * value as T.
 */
using System;
using Java.Lang;

namespace com.evvonex.spendcatcher.Utils
{
    public static class ObjectTypeExtensions
    {
        public static T Cast<T>(this Java.Lang.Object obj) where T : class
        {
            var propInfo = obj.GetType().GetProperty("Instance");
            // Returns null when the runtime type has no Instance property or when the value is not
            // a T.
            return propInfo == null ? null : propInfo.GetValue(obj, null) as T;
        }
    }
}
