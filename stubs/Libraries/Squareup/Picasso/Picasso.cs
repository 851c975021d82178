// Stand-in for Squareup.Picasso.Picasso (Picasso image loader binding): loads a file/content image into an image view
// on the main queue (the image view records the source); a web image is shown by its address (no download).
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Widget;

namespace Squareup.Picasso
{
	[Register ("com/squareup/picasso/Picasso", DoNotGenerateAcw = true)]
	public partial class Picasso : Java.Lang.Object
	{
		static Picasso singleton;
		readonly Context context;
		internal IListener listener;
		internal readonly Dictionary<ImageView, (RequestCreator request, object tag)> pending = new Dictionary<ImageView, (RequestCreator, object)> ();

		Picasso (Context context) { this.context = context; }

		public static Picasso With (Context context) => singleton ??= new Picasso (context?.ApplicationContext ?? context);
		public static Picasso Get () => singleton ??= new Picasso (Android.App.Application.Context);

		/// <summary>
		/// A blank path gives a request that fails only when it runs, whereas the library throws
		/// IllegalArgumentException for an empty or blank path.
		/// </summary>
		public RequestCreator Load (string path) => new RequestCreator (this, path == null ? null : path.Trim ());
		public RequestCreator Load (Android.Net.Uri uri) => new RequestCreator (this, uri?.ToString ());
		public RequestCreator Load (Java.IO.File file) => new RequestCreator (this, file == null ? null : Android.Net.Uri.FromFile (file).ToString ());
		public RequestCreator Load (int resourceId) => new RequestCreator (this, resourceId);

		public void CancelRequest (ImageView view) { lock (pending) pending.Remove (view); }
		public void CancelTag (Java.Lang.Object tag)
		{
			lock (pending)
				foreach (var kv in new List<KeyValuePair<ImageView, (RequestCreator, object)>> (pending))
					if (Equals (kv.Value.Item2, tag))
						pending.Remove (kv.Key);
		}
		public void CancelTag (string tag) => CancelTag (new Java.Lang.String (tag));

		[Register ("com/squareup/picasso/Picasso$Builder", DoNotGenerateAcw = true)]
		public partial class Builder : Java.Lang.Object
		{
			readonly Context context;
			IListener listener;

			public Builder (Context context) { this.context = context; }
			public Builder Listener (IListener listener) { this.listener = listener; return this; }
			/// <summary>
			/// The flag is ignored here, so nothing is logged; the library logs when this is
			/// enabled.
			/// </summary>
			public Builder LoggingEnabled (bool enabled) => this;
			public Picasso Build () => new Picasso (context) { listener = listener };
		}

		[Register ("com/squareup/picasso/Picasso$Listener", "", "Squareup.Picasso.Picasso/IListenerInvoker")]
		public partial interface IListener : IJavaObject
		{
			void OnImageLoadFailed (Picasso picasso, Android.Net.Uri uri, Java.Lang.Exception exception);
		}
	}
}
