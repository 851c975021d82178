// Stand-in for Android.App.Dialog (Android platform): a window over the activity; Show records it with the host
// (AndroidStandIn.Device.Dialogs), Dismiss/Cancel remove it and raise DismissEvent/CancelEvent.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
	[Register ("android/app/Dialog", DoNotGenerateAcw = true)]
	public partial class Dialog : Java.Lang.Object, IDialogInterface
	{
		Window window;
		bool created;
		IDialogInterfaceOnDismissListener dismissListener;
		IDialogInterfaceOnCancelListener cancelListener;
		IDialogInterfaceOnShowListener showListener;

		public Dialog (Context context) { Context = context; OwnerActivity = context as Activity ?? (context as ContextWrapper)?.BaseContext as Activity; }
		/// <summary>
		/// themeResId is ignored here.
		/// </summary>
		public Dialog (Context context, int themeResId) : this (context) { }
		protected Dialog (Context context, bool cancelable, IDialogInterfaceOnCancelListener cancelListener) : this (context) { Cancelable = cancelable; this.cancelListener = cancelListener; }
		protected Dialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Context Context { get; }
		public Activity OwnerActivity { get; set; }
		public Window Window => window ??= new Window (Context);
		public LayoutInflater LayoutInflater => LayoutInflater.From (Context);
		public View CurrentFocus => window?.CurrentFocus;
		public bool IsShowing { get; private set; }
		public bool Cancelable { get; private set; } = true;
		public void SetCancelable (bool flag) => Cancelable = flag;
		public bool CanceledOnTouchOutside { get; private set; } = true;
		public void SetCanceledOnTouchOutside (bool cancel) => CanceledOnTouchOutside = cancel;
		public virtual void SetTitle (int titleId) => Title = Context.GetString (titleId);
		public virtual void SetTitle (Java.Lang.ICharSequence title) => Title = title?.ToString ();
		public void SetTitle (string title) => Title = title;
		public string Title { get; protected set; }

		public virtual void SetContentView (int layoutResID) => Window.SetContentView (layoutResID);
		public virtual void SetContentView (View view) => Window.SetContentView (view);
		public virtual void SetContentView (View view, ViewGroup.LayoutParams @params) { view.LayoutParameters = @params; Window.SetContentView (view); }
		public T FindViewById<T> (int id) where T : View => (T) Window.FindViewById (id);
		public View FindViewById (int id) => Window.FindViewById (id);

		protected virtual void OnCreate (Bundle savedInstanceState) { }
		protected virtual void OnStart () { }
		protected virtual void OnStop () { }
		public virtual void OnBackPressed () { if (Cancelable) Cancel (); }
		public virtual bool OnTouchEvent (MotionEvent e) => false;
		/// <summary>
		/// The event goes straight to the host's touch target or the decor view, with no hit
		/// testing; Android dispatches it through the window's views.
		/// </summary>
		public virtual bool DispatchTouchEvent (MotionEvent ev) => (AndroidStandIn.Device.TouchTarget ?? Window.DecorView).DispatchTouchEvent (ev) || OnTouchEvent (ev);

		internal void EnsureCreated ()
		{
			if (created)
				return;
			created = true;
			OnCreate (null);
		}

		public virtual void Create () => EnsureCreated ();

		public virtual void Show ()
		{
			AndroidStandIn.MainThread.Run (() => {
				if (IsShowing)
					return;
				EnsureCreated ();
				IsShowing = true;
				OnStart ();
				lock (AndroidStandIn.Device.Dialogs)
					AndroidStandIn.Device.Dialogs.Add (this);
				showListener?.OnShow (this);
				ShowEvent?.Invoke (this, EventArgs.Empty);
			});
		}

		/// <summary>
		/// Empty here; Android hides the window while the dialog stays showing.
		/// </summary>
		public virtual void Hide () { }

		public virtual void Dismiss ()
		{
			AndroidStandIn.MainThread.Run (() => {
				if (!IsShowing)
					return;
				IsShowing = false;
				lock (AndroidStandIn.Device.Dialogs)
					AndroidStandIn.Device.Dialogs.Remove (this);
				OnStop ();
				dismissListener?.OnDismiss (this);
				DismissEvent?.Invoke (this, EventArgs.Empty);
			});
		}

		/// <summary>
		/// Each call here raises the cancel callbacks; Android raises them at most once per
		/// showing.
		/// </summary>
		public virtual void Cancel ()
		{
			AndroidStandIn.MainThread.Run (() => {
				cancelListener?.OnCancel (this);
				CancelEvent?.Invoke (this, EventArgs.Empty);
				Dismiss ();
			});
		}

		public event EventHandler DismissEvent;
		public event EventHandler CancelEvent;
		public event EventHandler ShowEvent;
		public void SetOnDismissListener (IDialogInterfaceOnDismissListener listener) => dismissListener = listener;
		public void SetOnCancelListener (IDialogInterfaceOnCancelListener listener) => cancelListener = listener;
		public void SetOnShowListener (IDialogInterfaceOnShowListener listener) => showListener = listener;

		/// <summary>The host's way to a dialog button: by its text, or "positive"/"negative"/"neutral".</summary>
		internal virtual View FindButton (string text)
		{
			foreach (var v in AndroidStandIn.Device.Walk (Window.DecorView))
				if (v is Android.Widget.Button b && b.IsShown && string.Equals (b.Text, text, StringComparison.OrdinalIgnoreCase))
					return b;
			return null;
		}
	}
}
