// Stand-in for Kotlin.Jvm.Functions.IFunction0 (Kotlin standard library binding): kotlin.jvm.functions.Function0.
using System;
using Android.Runtime;
using Java.Interop;

namespace Kotlin.Jvm.Functions
{
	[Register ("kotlin/jvm/functions/Function0", "", "Kotlin.Jvm.Functions.IFunction0Invoker")]
	public partial interface IFunction0 : IJavaObject, IJavaPeerable
	{
	}
}
