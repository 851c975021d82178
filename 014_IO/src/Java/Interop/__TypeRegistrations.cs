/*
 * Calls the type manager's package registration with two empty arrays, so no Java package names or
 * type converters are added.
 */
namespace Java.Interop {
    internal class __TypeRegistrations {
        public static void RegisterPackages ()
        {
            global::Java.Interop.TypeManager.RegisterPackages (new string [0], new global::System.Converter<string, global::System.Type> [0]);
        }
    }
}
