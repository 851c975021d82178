// Stand-in for Xamarin.KotlinX.Coroutines.Flow.IStateFlow (kotlinx.coroutines binding): kotlinx.coroutines.flow.StateFlow.
using System;
using Android.Runtime;

namespace Xamarin.KotlinX.Coroutines.Flow
{
	[Register ("kotlinx/coroutines/flow/StateFlow", "", "Xamarin.KotlinX.Coroutines.Flow.IStateFlowInvoker")]
	public partial interface IStateFlow : IJavaObject, Java.Interop.IJavaPeerable
	{
	}
}
