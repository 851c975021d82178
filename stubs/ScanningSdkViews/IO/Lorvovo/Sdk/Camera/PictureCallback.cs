// Stand-in for the scanning SDK's IO.Lorvovo.Sdk.Camera.PictureCallback (no part holds it): receives the picture the camera
// view took (JPEG bytes and the orientation in degrees).
using System;
using System.Collections.Generic;
using Android.Graphics;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Camera
{
	public abstract partial class PictureCallback : Java.Lang.Object, IBasePictureCallback
	{
		protected PictureCallback () { }
		protected PictureCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract void OnPictureTaken (byte [] image, int imageOrientation);

		public void OnPictureTakenInternal (byte [] image, int imageOrientation, IList<PointF> finderRect)
		{
			OnPictureTaken (image, imageOrientation);
		}
	}
}
