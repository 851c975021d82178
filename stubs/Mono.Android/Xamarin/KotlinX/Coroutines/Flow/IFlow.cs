// Stand-in for Xamarin.KotlinX.Coroutines.Flow.IFlow (kotlinx.coroutines binding): kotlinx.coroutines.flow.Flow.
using System;
using Android.Runtime;

namespace Xamarin.KotlinX.Coroutines.Flow
{
	[Register ("kotlinx/coroutines/flow/Flow", DoNotGenerateAcw = true)]
	public partial interface IFlow : IJavaObject, Java.Interop.IJavaPeerable
	{
	}
}
