// Stand-in for ScanbotSDK.Xamarin.Android.TempImageStorage (the scanning SDK's Xamarin wrapper): keeps images as JPEG files
// in a folder of its own under the app's cache and hands out their file URIs.
using System;
using System.Collections.Generic;
using System.IO;
using Android.Graphics;

namespace ScanbotSDK.Xamarin.Android
{
	public partial class TempImageStorage
	{
		readonly string folder;
		readonly List<global::Android.Net.Uri> images = new List<global::Android.Net.Uri> ();

		public TempImageStorage ()
		{
			var cache = global::Android.App.Application.Context.CacheDir.AbsolutePath;
			folder = System.IO.Path.Combine (cache, "sbsdk-temp-images", Guid.NewGuid ().ToString ("N"));
			Directory.CreateDirectory (folder);
		}

		/// <summary>Stores the image as a JPEG file; returns its URI.</summary>
		public global::Android.Net.Uri AddImage (Bitmap image)
		{
			var path = System.IO.Path.Combine (folder, Guid.NewGuid ().ToString ("N") + ".jpg");
			using (var stream = File.Create (path)) {
				image.Compress (Bitmap.CompressFormat.Jpeg, 100, stream);
			}
			var uri = global::Android.Net.Uri.FromFile (new Java.IO.File (path));
			images.Add (uri);
			return uri;
		}

		/// <summary>The URIs of the stored images, oldest first.</summary>
		public global::Android.Net.Uri [] GetImages () => images.ToArray ();
	}
}
