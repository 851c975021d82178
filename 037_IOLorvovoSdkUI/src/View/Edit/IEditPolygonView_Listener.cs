/*
 * Declares the managed binding of the Java interface IEditPolygonView$Listener, with seven void
 * callbacks. A Register attribute maps each one to its Java name, its JNI signature and a handler
 * getter on IEditPolygonViewListenerInvoker. Six take no arguments, and
 * SelectedPolygonStateChanged alone carries a value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Edit
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.edit']/interface[@name='IEditPolygonView.Listener']"
	[Register ("io/lorvovo/sdk/ui/view/edit/IEditPolygonView$Listener", "", "IO.Lorvovo.Sdk.UI.View.Edit.IEditPolygonViewListenerInvoker")]
	public interface IEditPolygonViewListener : IJavaObject, IDisposable
	{

		[Register ("cancel", "()V", "GetCancelHandler:IO.Lorvovo.Sdk.UI.View.Edit.IEditPolygonViewListenerInvoker, Lorvovo.SDK.Package.UI")]
		void Cancel ();

		[Register ("cancelLicenseInvalid", "()V", "GetCancelLicenseInvalidHandler:IO.Lorvovo.Sdk.UI.View.Edit.IEditPolygonViewListenerInvoker, Lorvovo.SDK.Package.UI")]
		void CancelLicenseInvalid ();

		[Register ("detect", "()V", "GetDetectHandler:IO.Lorvovo.Sdk.UI.View.Edit.IEditPolygonViewListenerInvoker, Lorvovo.SDK.Package.UI")]
		void Detect ();

		[Register ("reset", "()V", "GetResetHandler:IO.Lorvovo.Sdk.UI.View.Edit.IEditPolygonViewListenerInvoker, Lorvovo.SDK.Package.UI")]
		void Reset ();

		[Register ("rotate", "()V", "GetRotateHandler:IO.Lorvovo.Sdk.UI.View.Edit.IEditPolygonViewListenerInvoker, Lorvovo.SDK.Package.UI")]
		void Rotate ();

		[Register ("save", "()V", "GetSaveHandler:IO.Lorvovo.Sdk.UI.View.Edit.IEditPolygonViewListenerInvoker, Lorvovo.SDK.Package.UI")]
		void Save ();

		/// <summary>
		/// The signature (Z)V passes one Java boolean, which appears here as isFullPolygonSelected.
		/// The method returns nothing.
		/// </summary>
		[Register ("selectedPolygonStateChanged", "(Z)V", "GetSelectedPolygonStateChanged_ZHandler:IO.Lorvovo.Sdk.UI.View.Edit.IEditPolygonViewListenerInvoker, Lorvovo.SDK.Package.UI")]
		void SelectedPolygonStateChanged (bool isFullPolygonSelected);

	}
}
