namespace IO.Lorvovo.Sdk.UI.DI.Components;

/// <summary>
/// Bound from EditPolygonComponent, but its Inject targets the CroppingActivity. Renaming the C#
/// side is harmless, while changing any registered string breaks the match with Java.
/// </summary>
[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/di/components/EditPolygonComponent", "", "IO.Lorvovo.Sdk.UI.DI.Components.IEditPolygonComponentInvoker")]
public partial interface IEditPolygonComponent : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

	// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/interface[@name='EditPolygonComponent']/method[@name='inject' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.edit.CroppingActivity']]"
	[global::Android.Runtime.Register ("inject", "(Lio/lorvovo/sdk/ui/view/edit/CroppingActivity;)V", "GetInject_Lio_lorvovo_sdk_ui_view_edit_CroppingActivity_Handler:IO.Lorvovo.Sdk.UI.DI.Components.IEditPolygonComponentInvoker, Lorvovo.SDK.Package.UI")]
	void Inject (global::IO.Lorvovo.Sdk.UI.View.Edit.CroppingActivity croppingActivity);

}
