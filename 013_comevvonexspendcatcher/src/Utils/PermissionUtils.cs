/*
 * Permission and location helpers for activities. One checks that every entry in a permission
 * result array was granted; the other reports whether GPS or network location is turned on.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Locations;
using Java.IO;

namespace com.evvonex.spendcatcher.Utils
{
    public abstract class PermissionUtils
    {
        public static bool VerifyPermissions(Permission[] grantResults)
        {
            // At least one result must be checked.
            if (grantResults.Length < 1)
            {
                return false;
            }

            // Verify that each required permission has been granted, otherwise return false.
            foreach (var result in grantResults)
            {
                if (result != Permission.Granted)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns true if either the GPS provider or the network provider is enabled.
        /// </summary>
        public static bool IsLocationServiceEnabled(Activity activity)
        {
            var locationManager = (LocationManager)activity.GetSystemService(Context.LocationService);
            var gpsEnabled = false;
            var networkEnabled = false;

            // An exception from either provider check counts as that provider being disabled, so
            // one failing check does not hide the other provider's result.
            try
            {
                gpsEnabled = locationManager.IsProviderEnabled(LocationManager.GpsProvider);
            }
            catch (System.Exception) { }
            try
            {
                networkEnabled = locationManager.IsProviderEnabled(LocationManager.NetworkProvider);
            }
            catch (System.Exception) { }

            if (!gpsEnabled)
            {
                return networkEnabled;
            }
            return true;
        }
    }
}
