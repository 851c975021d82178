// Stand-in for Java.Lang.ICloneable (Java platform).
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Cloneable", "", "Java.Lang.ICloneableInvoker")]
	public partial interface ICloneable : IJavaObject
	{
	}
}
