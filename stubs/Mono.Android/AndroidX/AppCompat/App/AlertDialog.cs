// Stand-in for AndroidX.AppCompat.App.AlertDialog (AndroidX): the same dialog as Android.App.AlertDialog.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace AndroidX.AppCompat.App
{
	[Register ("androidx/appcompat/app/AlertDialog", DoNotGenerateAcw = true)]
	public partial class AlertDialog : AppCompatDialog
	{
		readonly AndroidStandIn.AlertDialogContent content;

		protected AlertDialog (Context context) : base (context) { content = new AndroidStandIn.AlertDialogContent (); }
		internal AlertDialog (Context context, AndroidStandIn.AlertDialogContent content) : base (context) { this.content = content; }
		protected AlertDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected override void OnCreate (Bundle savedInstanceState) => content.Build (this, this);

		public Button GetButton (int whichButton) { EnsureCreated (); return content.Buttons [AndroidStandIn.AlertDialogContent.Index ((DialogButtonType) whichButton)]; }
		public Button GetButton (DialogButtonType whichButton) => GetButton ((int) whichButton);
		public void SetMessage (string message) { content.Message = message; }
		public void SetMessage (Java.Lang.ICharSequence message) { content.Message = message?.ToString (); }
		public override void SetTitle (Java.Lang.ICharSequence title) { base.SetTitle (title); content.Title = title?.ToString (); }
		public void SetView (View view) => content.View = view;
		public void SetButton (int whichButton, string text, EventHandler<DialogClickEventArgs> handler)
		{
			int i = AndroidStandIn.AlertDialogContent.Index ((DialogButtonType) whichButton);
			content.ButtonText [i] = text;
			content.ButtonHandler [i] = handler;
		}
		internal override View FindButton (string text) { EnsureCreated (); return content.FindButton (text); }
		public AndroidStandIn.AlertDialogContent Content => content;

		[Register ("androidx/appcompat/app/AlertDialog$Builder", DoNotGenerateAcw = true)]
		public partial class Builder : Java.Lang.Object
		{
			readonly Context context;
			readonly AndroidStandIn.AlertDialogContent content = new AndroidStandIn.AlertDialogContent ();

			public Builder (Context context) { this.context = context; }
			/// <summary>
			/// The theme is ignored here, while Android styles the dialog with themeResId.
			/// </summary>
			public Builder (Context context, int themeResId) : this (context) { }
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public Context Context => context;
			public Builder SetTitle (string title) { content.Title = title; return this; }
			public Builder SetTitle (int titleId) { content.Title = context.GetString (titleId); return this; }
			public Builder SetTitle (Java.Lang.ICharSequence title) { content.Title = title?.ToString (); return this; }
			public Builder SetMessage (string message) { content.Message = message; return this; }
			public Builder SetMessage (int messageId) { content.Message = context.GetString (messageId); return this; }
			public Builder SetMessage (Java.Lang.ICharSequence message) { content.Message = message?.ToString (); return this; }
			public Builder SetView (View view) { content.View = view; return this; }
			public Builder SetView (int layoutResId) { content.View = LayoutInflater.From (context).Inflate (layoutResId, null); return this; }
			/// <summary>
			/// Both SetIcon overloads ignore the icon, whereas Android shows it beside the dialog
			/// title.
			/// </summary>
			public Builder SetIcon (int iconId) => this;
			public Builder SetIcon (Android.Graphics.Drawables.Drawable icon) => this;
			public Builder SetCancelable (bool cancelable) { content.Cancelable = cancelable; return this; }
			public Builder SetItems (string [] items, EventHandler<DialogClickEventArgs> handler) { content.Items = items; content.ItemsHandler = handler; return this; }
			Builder Button (int i, string text, EventHandler<DialogClickEventArgs> handler) { content.ButtonText [i] = text; content.ButtonHandler [i] = handler; return this; }
			static EventHandler<DialogClickEventArgs> Wrap (IDialogInterfaceOnClickListener l) => l == null ? null : (EventHandler<DialogClickEventArgs>) ((s, e) => l.OnClick ((IDialogInterface) s, e.Which));
			public Builder SetPositiveButton (string text, EventHandler<DialogClickEventArgs> handler) => Button (0, text, handler);
			public Builder SetPositiveButton (int textId, EventHandler<DialogClickEventArgs> handler) => Button (0, context.GetString (textId), handler);
			public Builder SetPositiveButton (string text, IDialogInterfaceOnClickListener listener) => Button (0, text, Wrap (listener));
			public Builder SetPositiveButton (Java.Lang.ICharSequence text, EventHandler<DialogClickEventArgs> handler) => Button (0, text?.ToString (), handler);
			public Builder SetNegativeButton (Java.Lang.ICharSequence text, EventHandler<DialogClickEventArgs> handler) => Button (1, text?.ToString (), handler);
			public Builder SetNeutralButton (Java.Lang.ICharSequence text, EventHandler<DialogClickEventArgs> handler) => Button (2, text?.ToString (), handler);
			public Builder SetNegativeButton (string text, EventHandler<DialogClickEventArgs> handler) => Button (1, text, handler);
			public Builder SetNegativeButton (int textId, EventHandler<DialogClickEventArgs> handler) => Button (1, context.GetString (textId), handler);
			public Builder SetNegativeButton (string text, IDialogInterfaceOnClickListener listener) => Button (1, text, Wrap (listener));
			public Builder SetNeutralButton (string text, EventHandler<DialogClickEventArgs> handler) => Button (2, text, handler);
			public Builder SetNeutralButton (int textId, EventHandler<DialogClickEventArgs> handler) => Button (2, context.GetString (textId), handler);
			public Builder SetOnDismissListener (IDialogInterfaceOnDismissListener l) { content.DismissHandler = (s, e) => l.OnDismiss ((IDialogInterface) s); return this; }
			public Builder SetOnCancelListener (IDialogInterfaceOnCancelListener l) { content.CancelHandler = (s, e) => l.OnCancel ((IDialogInterface) s); return this; }
			/// <summary>
			/// The dialog keeps this builder's own content object, so builder calls made after
			/// Create, or a second Create, change that dialog too; Android copies the settings into
			/// each dialog when create runs.
			/// </summary>
			public AlertDialog Create () => new AlertDialog (context, content);
			public AlertDialog Show () { var d = Create (); d.Show (); return d; }
		}
	}
}
