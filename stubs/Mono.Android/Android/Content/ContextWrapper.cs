// Stand-in for Android.Content.ContextWrapper (Android platform): a context that can name the context it wraps.
using System;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/ContextWrapper", DoNotGenerateAcw = true)]
	public partial class ContextWrapper : Context
	{
		Context baseContext;

		public ContextWrapper (Context @base) { baseContext = @base; }
		protected ContextWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual Context BaseContext => baseContext ?? this;

		protected virtual void AttachBaseContext (Context @base) => baseContext = @base;
		internal void AttachBase (Context @base) => AttachBaseContext (@base);
	}
}
