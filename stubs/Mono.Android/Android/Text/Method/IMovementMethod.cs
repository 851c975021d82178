// Stand-in for Android.Text.Method.IMovementMethod (Android platform).
using Android.Runtime;

namespace Android.Text.Method
{
	[Register ("android/text/method/MovementMethod", "", "Android.Text.Method.IMovementMethodInvoker")]
	public partial interface IMovementMethod : IJavaObject
	{
	}
}
