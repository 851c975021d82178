using System;

namespace com.evvonex.spendcatcher.Utils
{
    public static class FragmentUtils
    {
        /*
        * Returns the full java name path for a fragment class
        * eg; com.example.FragmentName
        * This function will lower case the package name and append the class name
        */
        public static String FragmentJavaName(Type fragmentType)
        {
            var packageName = fragmentType.Namespace ?? "";

            // A type in the global namespace has a null Namespace and yields just its name.
            // Otherwise "Galrolia.Views.HomeFragment" becomes "galrolia.views.HomeFragment".
            if (packageName.Length > 0)
            {
                packageName = packageName.ToLowerInvariant() + ".";
            }

            return packageName + fragmentType.Name;
        }
    }
}
