/*
 * Bridges a Java listener interface to .NET events. Java calls these methods, and each one
 * forwards to its matching delegate field, passing the stored sender. The constructor first
 * creates the Java peer of a generated Java class and then records the sender. A callback whose
 * handler is unset does nothing. __IsEmpty reports whether every handler field is null.
 */
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Edit
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.scanbot.sdk.ui.view.edit']/interface[@name='IEditPolygonView.Listener']"
	[global::Android.Runtime.Register ("mono/io/scanbot/sdk/ui/view/edit/IEditPolygonView_ListenerImplementor")]
	internal sealed class IEditPolygonViewListenerImplementor : global::Java.Lang.Object, IEditPolygonViewListener {
		/// <summary>
		/// Passed as the sender of every raised event instead of this implementor, so subscribers
		/// see the owning object.
		/// </summary>
		object sender;

		public EventHandler CancelHandler;
		public EventHandler CancelLicenseInvalidHandler;
		public EventHandler DetectHandler;
		public EventHandler ResetHandler;
		public EventHandler RotateHandler;
		public EventHandler SaveHandler;
		public EventHandler<SelectedPolygonStateChangedEventArgs> SelectedPolygonStateChangedHandler;

		public IEditPolygonViewListenerImplementor (object sender)
			: base (
				JNIEnv.StartCreateInstance ("mono/io/scanbot/sdk/ui/view/edit/IEditPolygonView_ListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef) 
		{
			// Runs the Java constructor once the base constructor has attached the new handle.
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}


		public void Cancel ()
		{
			// The field is copied to a local before the null check, so a handler removed between
			// the check and the call cannot be invoked as null. Every callback below follows this
			// pattern.
			EventHandler handler = CancelHandler;
			if (handler != null) {
				handler (this.sender, new EventArgs ());
			}
		}

		public void CancelLicenseInvalid ()
		{
			EventHandler handler = CancelLicenseInvalidHandler;
			if (handler != null) {
				handler (this.sender, new EventArgs ());
			}
		}

		public void Detect ()
		{
			EventHandler handler = DetectHandler;
			if (handler != null) {
				handler (this.sender, new EventArgs ());
			}
		}

		public void Reset ()
		{
			EventHandler handler = ResetHandler;
			if (handler != null) {
				handler (this.sender, new EventArgs ());
			}
		}

		public void Rotate ()
		{
			EventHandler handler = RotateHandler;
			if (handler != null) {
				handler (this.sender, new EventArgs ());
			}
		}

		public void Save ()
		{
			EventHandler handler = SaveHandler;
			if (handler != null) {
				handler (this.sender, new EventArgs ());
			}
		}

		public void SelectedPolygonStateChanged (bool isFullPolygonSelected)
		{
			EventHandler<SelectedPolygonStateChangedEventArgs> handler = SelectedPolygonStateChangedHandler;
			if (handler != null) {
				// The Java boolean passes unchanged into the event args. For example, a call with
				// true delivers SelectedPolygonStateChangedEventArgs(true).
				handler (this.sender, new SelectedPolygonStateChangedEventArgs (isFullPolygonSelected));
			}
		}

		/// <summary>
		/// Returns true only when all seven handler fields are null; a single subscribed handler
		/// makes it false.
		/// </summary>
		internal static bool __IsEmpty (IEditPolygonViewListenerImplementor value)
		{
			return value.CancelHandler == null &&
				value.CancelLicenseInvalidHandler == null &&
				value.DetectHandler == null &&
				value.ResetHandler == null &&
				value.RotateHandler == null &&
				value.SaveHandler == null &&
				value.SelectedPolygonStateChangedHandler == null;
		}
	}
}
