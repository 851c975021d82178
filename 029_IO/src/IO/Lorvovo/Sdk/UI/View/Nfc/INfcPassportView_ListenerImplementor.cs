/*
 * Turns calls on the Java listener interface into two C# event handlers. Construction creates a
 * Java peer object for this instance. When Java calls BackPressed or RetryClicked, the matching
 * handler, if one is set, is invoked with the stored sender and empty EventArgs.
 */
using System;
using Android.Runtime;
using Java.Interop;

// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/interface[@name='INfcPassportView.Listener']"
namespace IO.Lorvovo.Sdk.UI.View.Nfc
{
	[global::Android.Runtime.Register ("mono/io/lorvovo/sdk/ui/view/nfc/INfcPassportView_ListenerImplementor")]
	internal sealed class INfcPassportViewListenerImplementor : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.UI.View.Nfc.INfcPassportViewListener {

		object sender;

		public EventHandler BackPressedHandler;

		public EventHandler RetryClickedHandler;

		public INfcPassportViewListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/io/lorvovo/sdk/ui/view/nfc/INfcPassportView_ListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void BackPressed ()
		{
			// Copies the handler first, so a handler removed between the null check and the call
			// cannot cause a null invocation.
			var __h = BackPressedHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public void RetryClicked ()
		{
			var __h = RetryClickedHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		/// <summary>
		/// True when neither handler is set.
		/// </summary>
		internal static bool __IsEmpty (INfcPassportViewListenerImplementor value)
		{
			return value.BackPressedHandler == null && value.RetryClickedHandler == null;
		}
	}
}
