/*
 * Declares the managed side of a Java component that takes a MultipleObjectsDetectorFragment
 * through its one Inject call. It differs from the activity-based components here in receiving a
 * fragment.
 */
namespace IO.Lorvovo.Sdk.UI.DI.Components;

/// <summary>
/// Java instances of this interface are wrapped in the invoker type named in the attribute. The
/// inject signature names the fragment type and returns void, so the caller gets no result.
/// </summary>
[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/di/components/MultipleObjectsDetectorComponent", "", "IO.Lorvovo.Sdk.UI.DI.Components.IMultipleObjectsDetectorComponentInvoker")]
public interface IMultipleObjectsDetectorComponent : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

	// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/interface[@name='MultipleObjectsDetectorComponent']/method[@name='inject' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.multiple_objects.MultipleObjectsDetectorFragment']]"
	[global::Android.Runtime.Register ("inject", "(Lio/lorvovo/sdk/ui/view/multiple_objects/MultipleObjectsDetectorFragment;)V", "GetInject_Lio_lorvovo_sdk_ui_view_multiple_objects_MultipleObjectsDetectorFragment_Handler:IO.Lorvovo.Sdk.UI.DI.Components.IMultipleObjectsDetectorComponentInvoker, Lorvovo.SDK.Package.UI")]
	void Inject (global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.MultipleObjectsDetectorFragment fragment);

}
