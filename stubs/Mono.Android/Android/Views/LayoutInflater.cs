// Stand-in for Android.Views.LayoutInflater (Android platform): inflates the app's XML layouts (AndroidStandIn.LayoutBuilder).
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/LayoutInflater", DoNotGenerateAcw = true)]
	public partial class LayoutInflater : Java.Lang.Object
	{
		protected LayoutInflater (Context context) { Context = context; }
		protected LayoutInflater (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		sealed class Impl : LayoutInflater
		{
			public Impl (Context context) : base (context) { }
		}

		/// <summary>
		/// A null context falls back to the application context, and each call makes a new
		/// inflater, unlike Android.
		/// </summary>
		public static LayoutInflater From (Context context) => new Impl (context ?? Android.App.Application.Context);

		public virtual Context Context { get; }

		public virtual LayoutInflater CloneInContext (Context newContext) => new Impl (newContext);

		public virtual View Inflate (int resource, ViewGroup root) => Inflate (resource, root, root != null);
		public virtual View Inflate (int resource, ViewGroup root, bool attachToRoot) => AndroidStandIn.LayoutBuilder.Inflate (Context, resource, root, attachToRoot);
	}
}
