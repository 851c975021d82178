/*
 * Exposes one read-only int, FinderViewId, bound to the Java getter getFinderViewId.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.Camera.Util {
	[Register ("io/lorvovo/sdk/ui/camera/util/FinderViewAttributeHandler", "", "IO.Lorvovo.Sdk.UI.Camera.Util.IFinderViewAttributeHandlerInvoker")]
	public interface IFinderViewAttributeHandler : IJavaObject, IDisposable, IJavaPeerable {

		/// <summary>
		/// Only a getter is bound, so implementers supply just get.
		/// </summary>
		int FinderViewId {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.camera.util']/interface[@name='FinderViewAttributeHandler']/method[@name='getFinderViewId' and count(parameter)=0]"
			[Register ("getFinderViewId", "()I", "GetGetFinderViewIdHandler:IO.Lorvovo.Sdk.UI.Camera.Util.IFinderViewAttributeHandlerInvoker, Lorvovo.SDK.Base.v3")] get;
		}

	}
}
