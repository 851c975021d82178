// Stand-in for the scanning SDK's io.lorvovo.sdk.ui.utils.StatelessView (no part holds it): a view that is
// redrawn from a state object; the base of the SDK's camera view interfaces, whose invokers call UpdateState.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.Utils
{
	[Register ("io/lorvovo/sdk/ui/utils/StatelessView", DoNotGenerateAcw = true)]
	public partial interface IStatelessView : IJavaObject, Java.Interop.IJavaPeerable
	{
		[Register ("updateState", "(Ljava/lang/Object;)V", "")]
		void UpdateState (Java.Lang.Object newState);
	}
}
