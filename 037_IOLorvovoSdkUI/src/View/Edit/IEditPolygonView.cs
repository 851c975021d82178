/*
 * Binds a Java edit-polygon view whose one operation connects a view model. AttachViewModel takes
 * the nested Java type IEditPolygonView$ViewModel, bound in C# as IEditPolygonViewViewModel.
 */
using System;

namespace IO.Lorvovo.Sdk.UI.View.Edit;

/// <summary>
/// The invoker named here wraps Java instances of this interface. The JNI signature of
/// attachViewModel ends in V, so attaching returns nothing.
/// </summary>
[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/edit/IEditPolygonView", "", "IO.Lorvovo.Sdk.UI.View.Edit.IEditPolygonViewInvoker")]
public interface IEditPolygonView : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

	// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.edit']/interface[@name='IEditPolygonView']/method[@name='attachViewModel' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.edit.IEditPolygonView.ViewModel']]"
	[global::Android.Runtime.Register ("attachViewModel", "(Lio/lorvovo/sdk/ui/view/edit/IEditPolygonView$ViewModel;)V", "GetAttachViewModel_Lio_lorvovo_sdk_ui_view_edit_IEditPolygonView_ViewModel_Handler:IO.Lorvovo.Sdk.UI.View.Edit.IEditPolygonViewInvoker, Lorvovo.SDK.Package.UI")]
	void AttachViewModel (global::IO.Lorvovo.Sdk.UI.View.Edit.IEditPolygonViewViewModel viewModel);
}
