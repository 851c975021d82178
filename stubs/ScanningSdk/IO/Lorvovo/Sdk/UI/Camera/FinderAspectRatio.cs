// Stand-in for IO.Lorvovo.Sdk.UI.Camera.FinderAspectRatio (scanning SDK, missing): the finder's aspect ratio peer.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.Camera
{
	[Register ("io/lorvovo/sdk/ui/camera/FinderAspectRatio", DoNotGenerateAcw = true)]
	public partial class FinderAspectRatio : Java.Lang.Object
	{
		protected FinderAspectRatio (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
