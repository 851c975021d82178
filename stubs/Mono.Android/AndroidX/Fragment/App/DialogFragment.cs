// Stand-in for AndroidX.Fragment.App.DialogFragment (AndroidX): added to its manager, it makes its dialog
// (OnCreateDialog, holding the fragment's view) and shows it; dismissing removes the fragment.
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace AndroidX.Fragment.App
{
	[Register ("androidx/fragment/app/DialogFragment", DoNotGenerateAcw = true)]
	public partial class DialogFragment : Fragment, IDialogInterfaceOnCancelListener, IDialogInterfaceOnDismissListener
	{
		Dialog dialog;
		bool cancelable = true;
		bool dismissed;

		public DialogFragment () { }
		protected DialogFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Dialog Dialog => dialog;
		public bool ShowsDialog { get; set; } = true;
		public bool Cancelable { get => cancelable; set { cancelable = value; dialog?.SetCancelable (value); } }
		public int Theme { get; private set; }
		/// <summary>
		/// Keeps only the theme; AndroidX also applies the style, such as hiding the title.
		/// </summary>
		public void SetStyle (int style, int theme) => Theme = theme;
		public Dialog RequireDialog () => dialog ?? throw new Java.Lang.IllegalStateException ("DialogFragment " + this + " does not have a Dialog.");

		/// <summary>
		/// Builds an AppCompatDialog here; AndroidX's DialogFragment builds a plain dialog, and
		/// only AppCompatDialogFragment builds an AppCompatDialog.
		/// </summary>
		public virtual Dialog OnCreateDialog (Bundle savedInstanceState) => new AppCompat.App.AppCompatDialog (RequireContext (), Theme);
		public virtual void OnCancel (IDialogInterface dialog) { }
		public virtual void OnDismiss (IDialogInterface dialog)
		{
			if (!dismissed)
				DismissInternal ();
		}

		/// <summary>As Android's onGetLayoutInflater: the dialog is made before OnCreateView, so the view code can reach it.</summary>
		internal void PrepareDialog ()
		{
			if (!ShowsDialog || containerId != 0)
				return;
			dismissed = false;
			dialog = OnCreateDialog (null);
		}

		internal void CreateDialog ()
		{
			if (!ShowsDialog || containerId != 0)
				return;
			if (dialog == null)
				return;
			if (View != null) {
				if (View.Parent is ViewGroup p)
					p.RemoveView (View);
				dialog.SetContentView (View);
			}
			dialog.OwnerActivity = Activity;
			dialog.SetCancelable (cancelable);
			dialog.SetOnCancelListener (this);
			dialog.SetOnDismissListener (this);
			dialog.Show ();
		}

		public virtual void Show (FragmentManager manager, string tag)
		{
			dismissed = false;
			manager.BeginTransaction ().Add (this, tag).Commit ();
		}

		public virtual int Show (FragmentTransaction transaction, string tag)
		{
			dismissed = false;
			return transaction.Add (this, tag).Commit ();
		}

		public void ShowNow (FragmentManager manager, string tag) => Show (manager, tag);

		public virtual void Dismiss () => DismissInternal ();
		public virtual void DismissAllowingStateLoss () => DismissInternal ();

		void DismissInternal ()
		{
			if (dismissed)
				return;
			dismissed = true;
			AndroidStandIn.MainThread.Run (() => {
				dialog?.Dismiss ();
				if (IsAdded)
					manager.BeginTransaction ().Remove (this).CommitAllowingStateLoss ();
			});
		}

		public override void OnDestroyView ()
		{
			base.OnDestroyView ();
			if (dialog != null && dialog.IsShowing) {
				dismissed = true;
				dialog.Dismiss ();
			}
		}
	}
}
