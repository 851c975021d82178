// Stand-in for Android.Gms.Common.ConnectionResult (Google Play services).
using Android.Runtime;

namespace Android.Gms.Common
{
	[Register ("com/google/android/gms/common/ConnectionResult", DoNotGenerateAcw = true)]
	public sealed partial class ConnectionResult : Java.Lang.Object
	{
		public const int Success = 0;
		public const int ServiceMissing = 1;
		public ConnectionResult (int statusCode) { ErrorCode = statusCode; }
		public int ErrorCode { get; }
		public bool IsSuccess => ErrorCode == Success;
		public bool HasResolution => false;
		/// <summary>
		/// Made-up text; the real one built this way gives null.
		/// </summary>
		public string ErrorMessage => IsSuccess ? null : "error " + ErrorCode;
	}
}
