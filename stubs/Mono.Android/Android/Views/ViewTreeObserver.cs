// Stand-in for Android.Views.ViewTreeObserver (Android platform): global-layout listeners are called once,
// on the main queue, as after the first layout pass.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/ViewTreeObserver", DoNotGenerateAcw = true)]
	public sealed partial class ViewTreeObserver : Java.Lang.Object
	{
		readonly View view;
		readonly List<IOnGlobalLayoutListener> listeners = new List<IOnGlobalLayoutListener> ();

		internal ViewTreeObserver (View view) { this.view = view; }

		public bool IsAlive => true;

		public event EventHandler GlobalLayout {
			// Each handler runs once, queued when added, and removing does nothing; Android calls
			// it after every layout pass until removed.
			add { AndroidStandIn.MainThread.Post (() => value (view, EventArgs.Empty)); }
			remove { }
		}

		public event EventHandler PreDraw {
			add { }
			remove { }
		}

		public void AddOnGlobalLayoutListener (IOnGlobalLayoutListener listener)
		{
			listeners.Add (listener);
			AndroidStandIn.MainThread.Post (() => {
				if (listeners.Contains (listener))
					listener.OnGlobalLayout ();
			});
		}

		public void RemoveOnGlobalLayoutListener (IOnGlobalLayoutListener victim) => listeners.Remove (victim);
		public void RemoveGlobalOnLayoutListener (IOnGlobalLayoutListener victim) => listeners.Remove (victim);

		[Register ("android/view/ViewTreeObserver$OnGlobalLayoutListener", "", "Android.Views.ViewTreeObserver/IOnGlobalLayoutListenerInvoker")]
		public partial interface IOnGlobalLayoutListener : IJavaObject
		{
			void OnGlobalLayout ();
		}
	}
}
