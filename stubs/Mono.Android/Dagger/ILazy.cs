// Stand-in for Dagger.ILazy (Dagger, dagger.Lazy): the lazy provider type the SDK's module takes.
using Android.Runtime;
using Java.Interop;

namespace Dagger
{
	[Register ("dagger/Lazy", "", "Dagger.ILazyInvoker")]
	public partial interface ILazy : IJavaObject, IJavaPeerable
	{
	}
}
