// Stand-in for Squareup.Picasso.ICallback (Picasso image loader binding).
using Android.Runtime;

namespace Squareup.Picasso
{
	[Register ("com/squareup/picasso/Callback", "", "Squareup.Picasso.ICallbackInvoker")]
	public partial interface ICallback : IJavaObject
	{
		void OnError ();
		void OnSuccess ();
	}
}
