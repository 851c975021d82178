// Stand-in for Android.Text.Method.ITransformationMethod (Android platform).
using Android.Runtime;

namespace Android.Text.Method
{
	[Register ("android/text/method/TransformationMethod", "", "Android.Text.Method.ITransformationMethodInvoker")]
	public partial interface ITransformationMethod : IJavaObject
	{
	}
}
