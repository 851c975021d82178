using System.Globalization;

namespace Galrolia.Core.Utils
{
    /// <summary>Facts about this device the library needs.</summary>
    public class DeviceUtility
    {
        public static DeviceUtility Instance { get; } = new DeviceUtility();

        /// <summary>The device's id, sent with a sign-in; the app fills it (and keeps it).</summary>
        public string DeviceUid { get; set; }

        /// <summary>Format of a time of day on this device (e.g. "HH:mm").</summary>
        public string TimeFormatter => CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern;
    }
}
