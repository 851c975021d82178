/*
 * Carries the image bytes and an orientation integer to event handlers, keeping the array
 * reference it was given rather than a copy.
 */
using System;
using Android.Graphics;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Camera
{
    public class PageSnappedEventArgs : EventArgs
    {
        byte[] image;
        int imageOrientation;

        public PageSnappedEventArgs(byte[] image, int imageOrientation)
        {
            this.image = image;
            this.imageOrientation = imageOrientation;
        }

        public byte[] Image => image;
        public int ImageOrientation => imageOrientation;
    }

}
