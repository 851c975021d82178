// Stand-in for IO.Lorvovo.Sdk.Core.Contourdetector.PageAspectRatio (scanning SDK, missing): a page aspect ratio peer.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Core.Contourdetector
{
	[Register ("io/lorvovo/sdk/core/contourdetector/PageAspectRatio", DoNotGenerateAcw = true)]
	public partial class PageAspectRatio : Java.Lang.Object
	{
		protected PageAspectRatio (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
