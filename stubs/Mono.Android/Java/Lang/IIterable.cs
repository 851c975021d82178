// Stand-in for Java.Lang.IIterable (Java platform).
using System.Collections;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Iterable", "", "Java.Lang.IIterableInvoker")]
	public partial interface IIterable : IJavaObject, IEnumerable
	{
	}
}
