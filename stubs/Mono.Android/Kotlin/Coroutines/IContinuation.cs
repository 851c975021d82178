// Stand-in for Kotlin.Coroutines.IContinuation (Kotlin standard library binding): kotlin.coroutines.Continuation.
using System;
using Android.Runtime;

namespace Kotlin.Coroutines
{
	[Register ("kotlin/coroutines/Continuation", DoNotGenerateAcw = true)]
	public partial interface IContinuation : IJavaObject, Java.Interop.IJavaPeerable
	{
	}
}
