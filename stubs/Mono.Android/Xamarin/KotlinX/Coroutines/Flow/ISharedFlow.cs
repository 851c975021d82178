// Stand-in for Xamarin.KotlinX.Coroutines.Flow.ISharedFlow (kotlinx.coroutines binding): kotlinx.coroutines.flow.SharedFlow.
using System;
using Android.Runtime;

namespace Xamarin.KotlinX.Coroutines.Flow
{
	[Register ("kotlinx/coroutines/flow/SharedFlow", DoNotGenerateAcw = true)]
	public partial interface ISharedFlow : IFlow
	{
	}
}
