// Stand-in for the scanning SDK's io.lorvovo.sdk.ui.result.ResultRepository (no part holds it): keeps the results of the ready-to-use screens; declares no called members.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.Result
{
	[Register ("io/lorvovo/sdk/ui/result/ResultRepository", DoNotGenerateAcw = true)]
	public partial interface IResultRepository : IJavaObject, Java.Interop.IJavaPeerable
	{
	}
}
