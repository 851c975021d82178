// Stand-in for Java.IO.ICloseable (Java platform, java.io.Closeable): the closeable peer the Exif binding passes.
using Android.Runtime;
using Java.Interop;

namespace Java.IO
{
	[Register ("java/io/Closeable", "", "Java.IO.ICloseableInvoker")]
	public partial interface ICloseable : IJavaObject, IJavaPeerable
	{
	}
}
