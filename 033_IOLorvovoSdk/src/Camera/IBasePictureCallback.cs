/*
 * Receives a captured picture as raw bytes, together with an int orientation and a list of PointF
 * named finderRect.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Camera {
	/// <summary>
	/// In the signature ([BILjava/util/List;)V, [B is the byte array and the Java List arrives as
	/// IList&lt;PointF&gt;. That is why System.Collections.Generic is imported.
	/// </summary>
	[Register ("io/lorvovo/sdk/camera/BasePictureCallback", "", "IO.Lorvovo.Sdk.Camera.IBasePictureCallbackInvoker")]
	public interface IBasePictureCallback : IJavaObject, IDisposable, IJavaPeerable {


		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera']/interface[@name='BasePictureCallback']/method[@name='onPictureTakenInternal' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='java.util.List&lt;android.graphics.PointF&gt;']]"
		[Register ("onPictureTakenInternal", "([BILjava/util/List;)V", "GetOnPictureTakenInternal_arrayBILjava_util_List_Handler:IO.Lorvovo.Sdk.Camera.IBasePictureCallbackInvoker, Lorvovo.SDK.Base.v3")]
		void OnPictureTakenInternal (byte[] image, int imageOrientation, IList<global::Android.Graphics.PointF> finderRect);

	}
}
