// Stand-in for Android.Text.Method.PasswordTransformationMethod (Android platform).
using Android.Runtime;

namespace Android.Text.Method
{
	[Register ("android/text/method/PasswordTransformationMethod", DoNotGenerateAcw = true)]
	public partial class PasswordTransformationMethod : Java.Lang.Object, ITransformationMethod
	{
		public PasswordTransformationMethod () { }
		public static PasswordTransformationMethod Instance { get; } = new PasswordTransformationMethod ();
	}
}
