using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Idcard {
	// The piece of IdCardScannerActivity that the base of this version declares abstract but the generated class does not
	// implement: the camera fragment the screen shows, made by the Java class.
	public sealed partial class IdCardScannerActivity {

		[Register ("createFragment", "(Ljava/util/Map;)Lio/lorvovo/sdk/ui/view/idcard/BaseIdCardCameraFragment;", "")]
		public override unsafe global::IO.Lorvovo.Sdk.UI.View.Idcard.BaseIdCardCameraFragment CreateFragment (global::System.Collections.Generic.IDictionary<string, global::Java.IO.ISerializable> scannerConfiguration)
		{
			const string __id = "createFragment.(Ljava/util/Map;)Lio/lorvovo/sdk/ui/view/idcard/BaseIdCardCameraFragment;";
			var native_scannerConfiguration = global::Android.Runtime.JavaDictionary<string, global::Java.IO.ISerializable>.ToLocalJniHandle (scannerConfiguration);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_scannerConfiguration);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.BaseIdCardCameraFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_scannerConfiguration);
				global::System.GC.KeepAlive (scannerConfiguration);
			}
		}
	}
}
