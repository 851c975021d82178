/*
 * Single-method interface that receives a float zoom level through SetUiZoomLevel.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.Camera {
	/// <summary>
	/// The (F)V signature makes the level a 32-bit float, and the interface sets no range on it.
	/// </summary>
	[Register ("io/lorvovo/sdk/ui/camera/UiZoomDelegate", "", "IO.Lorvovo.Sdk.UI.Camera.IUiZoomDelegateInvoker")]
	public interface IUiZoomDelegate : IJavaObject, IDisposable, IJavaPeerable {


		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.camera']/interface[@name='UiZoomDelegate']/method[@name='setUiZoomLevel' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setUiZoomLevel", "(F)V", "GetSetUiZoomLevel_FHandler:IO.Lorvovo.Sdk.UI.Camera.IUiZoomDelegateInvoker, Lorvovo.SDK.Base.v3")]
		void SetUiZoomLevel (float zoomLevel);

	}
}
