// Stand-in for Squareup.Picasso.RequestCreator (Picasso image loader binding): one image request.
using System;
using System.IO;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Widget;

namespace Squareup.Picasso
{
	[Register ("com/squareup/picasso/RequestCreator", DoNotGenerateAcw = true)]
	public partial class RequestCreator : Java.Lang.Object
	{
		readonly Picasso picasso;
		readonly string source;
		readonly int resourceId;
		int placeholder, error;
		Drawable placeholderDrawable, errorDrawable;
		int width, height;
		ITransformation transformation;
		Java.Lang.Object tag;

		internal RequestCreator (Picasso picasso, string source) { this.picasso = picasso; this.source = source; }
		internal RequestCreator (Picasso picasso, int resourceId) { this.picasso = picasso; this.resourceId = resourceId; }

		public RequestCreator Placeholder (int placeholderResId) { placeholder = placeholderResId; return this; }
		public RequestCreator Error (int errorResId) { error = errorResId; return this; }
		public RequestCreator Placeholder (Drawable drawable) { placeholderDrawable = drawable; return this; }
		public RequestCreator Error (Drawable drawable) { errorDrawable = drawable; return this; }
		public RequestCreator Resize (int targetWidth, int targetHeight) { width = targetWidth; height = targetHeight; return this; }
		/// <summary>
		/// CenterCrop, CenterInside, Fit and NoFade change nothing here. In the library they shape
		/// how the image is scaled into the view and whether it fades in.
		/// </summary>
		public RequestCreator CenterCrop () => this;
		public RequestCreator CenterInside () => this;
		public RequestCreator Fit () => this;
		public RequestCreator NoFade () => this;
		public RequestCreator Transform (ITransformation transformation) { this.transformation = transformation; return this; }
		public RequestCreator Tag (Java.Lang.Object tag) { this.tag = tag; return this; }
		public RequestCreator Tag (string tag) => Tag (new Java.Lang.String (tag));

		public void Into (ImageView target) => Into (target, null);

		public void Into (ImageView target, ICallback callback)
		{
			if (placeholder != 0)
				target.SetImageResource (placeholder);
			else if (placeholderDrawable != null)
				target.SetImageDrawable (placeholderDrawable);
			lock (picasso.pending)
				picasso.pending [target] = (this, tag);
			AndroidStandIn.MainThread.Post (() => {
				lock (picasso.pending) {
					if (!picasso.pending.TryGetValue (target, out var p) || p.request != this)
						return;
					picasso.pending.Remove (target);
				}
				Exception failure = null;
				Drawable result = null;
				try {
					result = Load (target.Resources);
				} catch (Exception e) {
					failure = e;
				}
				if (result == null) {
					if (error != 0)
						target.SetImageResource (error);
					else if (errorDrawable != null)
						target.SetImageDrawable (errorDrawable);
					picasso.listener?.OnImageLoadFailed (picasso, source == null ? null : Android.Net.Uri.Parse (source), new Java.Lang.Exception (failure?.Message ?? "Failed to load " + source));
					callback?.OnError ();
					return;
				}
				target.SetImageDrawable (result);
				target.ImageSource = source ?? "@drawable/" + AndroidStandIn.ResourceTable.Name (resourceId);
				callback?.OnSuccess ();
			});
		}

		Drawable Load (Android.Content.Res.Resources res)
		{
			if (resourceId != 0)
				return res.GetDrawable (resourceId, null);
			if (string.IsNullOrEmpty (source))
				return null;
			Bitmap bitmap;
			if (source.StartsWith ("http://", StringComparison.OrdinalIgnoreCase) || source.StartsWith ("https://", StringComparison.OrdinalIgnoreCase)) {
				if (Plugin.Connectivity.CrossConnectivity.Current.IsConnected == false)
					return null;
				// A web image is not downloaded. A blank bitmap of the Resize size, or 1×1 without
				// one, is shown in its place, where the library would fetch and decode the
				// address.
				bitmap = Bitmap.CreateBitmap (Math.Max (1, width), Math.Max (1, height), Bitmap.Config.Argb8888);
			} else {
				var path = source.StartsWith ("file:", StringComparison.Ordinal) || source.StartsWith ("content:", StringComparison.Ordinal)
					? Android.Content.ContentResolver.FilePathOf (Android.Net.Uri.Parse (source)) : source;
				if (path == null || !File.Exists (path))
					return null;
				bitmap = BitmapFactory.DecodeFile (path);
				if (bitmap == null)
					return null;
			}
			if (width > 0 && height > 0)
				bitmap = Bitmap.CreateScaledBitmap (bitmap, width, height, true);
			if (transformation != null)
				bitmap = transformation.Transform (bitmap);
			return new BitmapDrawable (res, bitmap);
		}
	}
}
