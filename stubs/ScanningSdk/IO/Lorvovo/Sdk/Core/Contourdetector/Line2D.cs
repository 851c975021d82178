// Stand-in for IO.Lorvovo.Sdk.Core.Contourdetector.Line2D (scanning SDK, missing): a detected line segment peer.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Core.Contourdetector
{
	[Register ("io/lorvovo/sdk/core/contourdetector/Line2D", DoNotGenerateAcw = true)]
	public partial class Line2D : Java.Lang.Object
	{
		protected Line2D (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
