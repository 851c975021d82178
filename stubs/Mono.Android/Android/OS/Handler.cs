// Stand-in for Android.OS.Handler (Android platform): posts to the main queue (AndroidStandIn.MainThread).
using System;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Handler", DoNotGenerateAcw = true)]
	public partial class Handler : Java.Lang.Object
	{
		public Handler () { }
		/// <summary>
		/// The looper is ignored; work still goes to the main queue.
		/// </summary>
		public Handler (Looper looper) { }
		public Handler (Action<Message> handler) { this.handler = handler; }
		protected Handler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		readonly Action<Message> handler;

		public Looper Looper => Looper.MainLooper;
		public bool Post (Action action) { AndroidStandIn.MainThread.Post (action, 0, this); return true; }
		public bool Post (Java.Lang.IRunnable r) { AndroidStandIn.MainThread.Post (r.Run, 0, this); return true; }
		public bool PostDelayed (Action action, long delayMillis) { AndroidStandIn.MainThread.Post (action, delayMillis, this); return true; }
		public bool PostDelayed (Java.Lang.IRunnable r, long delayMillis) { AndroidStandIn.MainThread.Post (r.Run, delayMillis, this); return true; }
		/// <summary>
		/// Neither r nor the token is passed on, so removal is keyed by this handler alone, whereas
		/// Android removes only the posts matching r or the token.
		/// </summary>
		public void RemoveCallbacks (Java.Lang.IRunnable r) => AndroidStandIn.MainThread.RemoveCallbacks (this);
		public void RemoveCallbacksAndMessages (Java.Lang.Object token) => AndroidStandIn.MainThread.RemoveCallbacks (this);
		public bool SendEmptyMessage (int what) { var m = new Message { What = what }; AndroidStandIn.MainThread.Post (() => HandleMessage (m), 0, this); return true; }
		public bool SendMessage (Message msg) { AndroidStandIn.MainThread.Post (() => HandleMessage (msg), 0, this); return true; }
		public virtual void HandleMessage (Message msg) => handler?.Invoke (msg);
	}
}
