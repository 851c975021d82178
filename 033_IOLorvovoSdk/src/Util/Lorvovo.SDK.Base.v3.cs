#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.util']/class[@name='FileUtils']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/util/FileUtils", DoNotGenerateAcw=true)]
	public sealed partial class FileUtils : global::Java.Lang.Object {

		/// <summary>
		/// The Register attribute ties this property to the Java static field INSTANCE, so the
		/// runtime can match the two by name.
		/// </summary>
		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::IO.Lorvovo.Sdk.Util.FileUtils Instance {
			// Each get reads the static field through JNI again, using the key "INSTANCE" plus its
			// type descriptor. GetObject takes ownership of the returned local reference and hands
			// back the managed peer for that Java object, so callers hold no raw handle.
			get { return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Util.FileUtils> (_members.StaticFields.GetObjectValue ("INSTANCE.Lio/lorvovo/sdk/util/FileUtils;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// A C# const is copied into calling assemblies at compile time, so if this value changes,
		/// those callers must be rebuilt to see it.
		/// </summary>
		[global::Android.Runtime.Register ("LORVOVO_SDK_FILES_DIR")]
		public const string LorvovoSdkFilesDir = (string) "lorvovo-sdk";

		/// <summary>
		/// Returns the JNI class handle that _members resolved for io/lorvovo/sdk/util/FileUtils.
		/// It is the same handle ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this type's member table, so base Java.Lang.Object logic resolves
		/// fields and methods against the FileUtils Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is safe because the underlying constructor has DynamicDependency attributes.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares this class handle, together with ThresholdType, against an object's
		/// actual type when it decides how to dispatch calls.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is safe because the underlying constructor has DynamicDependency attributes.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type registered in _members, which is FileUtils itself.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is safe because the underlying constructor has DynamicDependency attributes.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value tells the base class whether
		/// to take over, copy or leave alone the given reference; the Instance getter reaches this
		/// path through GetObject.
		/// </summary>
		internal FileUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.util']/class[@name='FileUtils']/method[@name='ensureDirExists' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("ensureDirExists", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool EnsureDirExists (string? directoryPath)
		{
			// Creates a Java string local reference from the managed path. It is made before the
			// try block so the finally block always has a value to delete.
			IntPtr native_directoryPath = global::Android.Runtime.JNIEnv.NewString (directoryPath);
			try {
				// The argument array lives on the stack, so it is gone when the method returns and
				// must not be kept past the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_directoryPath);


				// The key pairs the Java name with its JNI signature, "(Ljava/lang/String;)Z": one
				// String in, a boolean out. The Java boolean comes back directly as a C# bool,
				// with no wrapper object.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("ensureDirExists.(Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				// Runs even when the Java call throws, so a repeated failure cannot build up local
				// references in the JNI frame.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_directoryPath);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.util']/class[@name='FileUtils']/method[@name='getAppFilesDirOrShowError' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getAppFilesDirOrShowError", "(Landroid/content/Context;Ljava/lang/String;)Ljava/io/File;", "")]
		public static unsafe global::Java.IO.File? GetAppFilesDirOrShowError (global::Android.Content.Context? context, string? directoryName)
		{
			// Only the string argument needs a new local reference here; the Context already has a
			// handle held by its managed peer.
			IntPtr native_directoryName = global::Android.Runtime.JNIEnv.NewString (directoryName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context is sent as IntPtr.Zero, which Java receives as null. Otherwise
				// the peer's existing handle is borrowed without making a new reference.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_directoryName);


				// The signature "(Landroid/content/Context;Ljava/lang/String;)Ljava/io/File;"
				// fixes the argument order as context first, then directoryName, matching slots 0
				// and 1.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getAppFilesDirOrShowError.(Landroid/content/Context;Ljava/lang/String;)Ljava/io/File;", __args);
				// GetObject takes over the returned local reference and wraps it as a Java.IO.File
				// peer. A null Java result gives null, which fits the nullable return type.
				return global::Java.Lang.Object.GetObject<global::Java.IO.File> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_directoryName);
				// Keeps the managed context alive until the Java call has finished, because only
				// its raw handle was put into the argument array and the collector cannot see that
				// use.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.util']/class[@name='FileUtils']/method[@name='getExternalCacheDirOrShowError' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getExternalCacheDirOrShowError", "(Landroid/content/Context;Ljava/lang/String;)Ljava/io/File;", "")]
		public static unsafe global::Java.IO.File? GetExternalCacheDirOrShowError (global::Android.Content.Context? context, string? directoryName)
		{
			// Same marshalling as GetAppFilesDirOrShowError, only the Java method name differs.
			// The directory name becomes a local string reference that is freed in finally.
			IntPtr native_directoryName = global::Android.Runtime.JNIEnv.NewString (directoryName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null context becomes a JNI null. A non-null one lends its handle for the length
				// of the call only.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_directoryName);


				// Calls the static Java method getExternalCacheDirOrShowError. Slot 0 holds the
				// context and slot 1 holds the directory name, in the order the signature
				// declares.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getExternalCacheDirOrShowError.(Landroid/content/Context;Ljava/lang/String;)Ljava/io/File;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.IO.File> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The string reference is deleted first; then KeepAlive holds the context until
				// the end of the method.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_directoryName);
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.util']/class[@name='FileUtils']/method[@name='getExternalFilesDirOrShowError' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getExternalFilesDirOrShowError", "(Landroid/content/Context;Ljava/lang/String;)Ljava/io/File;", "")]
		public static unsafe global::Java.IO.File? GetExternalFilesDirOrShowError (global::Android.Content.Context? context, string? directoryName)
		{
			// Follows the same steps as the two methods above, against the Java method
			// getExternalFilesDirOrShowError.
			IntPtr native_directoryName = global::Android.Runtime.JNIEnv.NewString (directoryName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_directoryName);


				// The returned java.io.File reference is a local reference that the next line
				// hands to a managed wrapper.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getExternalFilesDirOrShowError.(Landroid/content/Context;Ljava/lang/String;)Ljava/io/File;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.IO.File> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Cleanup matches the sibling methods: free the string reference and keep the
				// context reachable until here.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_directoryName);
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.util']/class[@name='FileUtils']/method[@name='getExternalStorageDirOrShowError' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getExternalStorageDirOrShowError", "(Ljava/lang/String;)Ljava/io/File;", "")]
		public static unsafe global::Java.IO.File? GetExternalStorageDirOrShowError (string? directoryName)
		{
			// Takes no Context, so only the directory name is marshalled and no KeepAlive is
			// needed in the finally block.
			IntPtr native_directoryName = global::Android.Runtime.JNIEnv.NewString (directoryName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_directoryName);


				// Signature "(Ljava/lang/String;)Ljava/io/File;": one String in, one File
				// reference out.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getExternalStorageDirOrShowError.(Ljava/lang/String;)Ljava/io/File;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.IO.File> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_directoryName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.util']/class[@name='FileUtils']/method[@name='getFilesDirOrShowError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getFilesDirOrShowError", "(Ljava/lang/String;Ljava/lang/String;)Ljava/io/File;", "")]
		public static unsafe global::Java.IO.File? GetFilesDirOrShowError (string? parentDirPath, string? directoryName)
		{
			// Both strings are turned into local references before the try. If the second
			// NewString throws, the finally block never runs and the first reference is left to
			// the JNI frame.
			IntPtr native_parentDirPath = global::Android.Runtime.JNIEnv.NewString (parentDirPath);
			IntPtr native_directoryName = global::Android.Runtime.JNIEnv.NewString (directoryName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 is the parent path and slot 1 the directory name; swapping them would
				// swap the meaning of the two Java parameters.
				__args [0] = new JniArgumentValue (native_parentDirPath);
				__args [1] = new JniArgumentValue (native_directoryName);


				var __rm = _members.StaticMethods.InvokeObjectMethod ("getFilesDirOrShowError.(Ljava/lang/String;Ljava/lang/String;)Ljava/io/File;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.IO.File> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Each of the two local references made above is deleted separately, in the order
				// it was created.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_parentDirPath);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_directoryName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.util']/class[@name='FileUtils']/method[@name='isFileNameSafe' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
		[global::Android.Runtime.Register ("isFileNameSafe", "(Ljava/lang/CharSequence;)Z", "")]
		public static unsafe bool IsFileNameSafe (global::Java.Lang.ICharSequence? name)
		{
			// Turns the ICharSequence into a Java CharSequence local reference the callee can
			// read. The result is deleted in finally like any other local reference.
			IntPtr native_name = global::Android.Runtime.CharSequence.ToLocalJniHandle (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);


				// The descriptor uses java.lang.CharSequence, not String, so any CharSequence
				// implementation is accepted on the Java side.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isFileNameSafe.(Ljava/lang/CharSequence;)Z", __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				// Keeps the managed char sequence alive until the native call has returned, since
				// only its handle went into the arguments.
				global::System.GC.KeepAlive (name);
			}
		}

		/// <summary>
		/// Convenience overload for managed strings: it wraps the string as a Java.Lang.String and
		/// forwards to the ICharSequence overload above.
		/// </summary>
		public static unsafe bool IsFileNameSafe (string? name)
		{
			// A null string stays null, so the Java method receives a JNI null rather than an
			// empty string.
			global::Java.Lang.String? jls_name = name == null ? null : new global::Java.Lang.String (name);
			var __result = IsFileNameSafe (jls_name);
			// Disposing releases the temporary Java string peer right away instead of waiting for
			// the garbage collector. The null-conditional call skips it when name was null.
			jls_name?.Dispose ();
			return __result;
		}

		/// <summary>
		/// The single member table for FileUtils. Every static call, field read and class handle
		/// above goes through it, and its class name string must match the Register attribute on
		/// the type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/util/FileUtils", typeof (FileUtils));
	}
}

namespace IO.Lorvovo.Sdk.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.util']/class[@name='PolygonHelper']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/util/PolygonHelper", DoNotGenerateAcw=true)]
	public sealed partial class PolygonHelper : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.util']/class[@name='PolygonHelper']/class[@name='Companion']"
		[global::Android.Runtime.Register ("io/lorvovo/sdk/util/PolygonHelper$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Handle of the nested Java class PolygonHelper$Companion. Nested Java classes use '$'
			/// in their JNI names.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Sends Companion's member lookups to its own table, not to the outer PolygonHelper
			/// table.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is safe because the underlying constructor has DynamicDependency attributes.")]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is safe because the underlying constructor has DynamicDependency attributes.")]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Class handle the runtime uses as the dispatch threshold for Companion instances.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is safe because the underlying constructor has DynamicDependency attributes.")]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The only constructor binds to an existing Java Companion object, so a usable
			/// instance always comes from a Java handle.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Instance-level counterpart of the static PolygonHelper.FullPolygon. It calls the
			/// Java getter getFullPolygon, whose signature returns java.util.ArrayList.
			/// </summary>
			public unsafe global::System.Collections.Generic.IList<global::Android.Graphics.PointF?>? FullPolygon {
				// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.util']/class[@name='PolygonHelper']/class[@name='Companion']/method[@name='getFullPolygon' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getFullPolygon", "()Ljava/util/ArrayList;", "")]
				get {
					const string __id = "getFullPolygon.()Ljava/util/ArrayList;";

			
					// A nonvirtual call invokes exactly the Companion class's getFullPolygon on
					// this object, skipping any Java override. Null is passed because the method
					// takes no arguments.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Wraps the returned ArrayList reference as a JavaList of PointF exposed
					// through IList and takes ownership of the local reference.
					return global::Android.Runtime.JavaList<global::Android.Graphics.PointF?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.util']/class[@name='PolygonHelper']/class[@name='Companion']/method[@name='approximatePolygonAspectRatio' and count(parameter)=4 and parameter[1][@type='java.util.List&lt;android.graphics.PointF&gt;'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
			[global::Android.Runtime.Register ("approximatePolygonAspectRatio", "(Ljava/util/List;III)F", "")]
			public unsafe float ApproximatePolygonAspectRatio (global::System.Collections.Generic.IList<global::Android.Graphics.PointF?>? polygon, int frameWidth, int frameHeight, int frameOrientation)
			{
				const string __id = "approximatePolygonAspectRatio.(Ljava/util/List;III)F";
				// Turns the managed list into a Java List local reference so the Java method can
				// read the polygon points.
				IntPtr native_polygon = global::Android.Runtime.JavaList<global::Android.Graphics.PointF?>.ToLocalJniHandle (polygon);
				try {
					// The slots follow the signature "(Ljava/util/List;III)F". For example, a
					// polygon with width 1920, height 1080 and orientation 90 fills slot 0 with
					// the list handle and slots 1 to 3 with 1920, 1080 and 90.
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (native_polygon);
					__args [1] = new JniArgumentValue (frameWidth);
					__args [2] = new JniArgumentValue (frameHeight);
					__args [3] = new JniArgumentValue (frameOrientation);

			
					// "Single" is the JNI name for a float return, the trailing F in the
					// signature, so the value comes back as a C# float.
					var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, __args);
					return __rm;
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_polygon);
					// Frees the Java list reference and keeps the managed polygon alive until the
					// call is fully done.
					global::System.GC.KeepAlive (polygon);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.util']/class[@name='PolygonHelper']/class[@name='Companion']/method[@name='rotatePolygon' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;android.graphics.PointF&gt;'] and parameter[2][@type='float']]"
			[global::Android.Runtime.Register ("rotatePolygon", "(Ljava/util/List;F)Ljava/util/List;", "")]
			public unsafe global::System.Collections.Generic.IList<global::Android.Graphics.PointF?>? RotatePolygon (global::System.Collections.Generic.IList<global::Android.Graphics.PointF?>? polygon, float rotation)
			{
				// Signature "(Ljava/util/List;F)Ljava/util/List;": a point list and a float
				// rotation in, a new List reference out.
				const string __id = "rotatePolygon.(Ljava/util/List;F)Ljava/util/List;";
				IntPtr native_polygon = global::Android.Runtime.JavaList<global::Android.Graphics.PointF?>.ToLocalJniHandle (polygon);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_polygon);
					// The rotation is passed as a raw JNI float with no conversion or range check
					// on this side.
					__args [1] = new JniArgumentValue (rotation);

			
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// The returned Java List is wrapped as a JavaList. It is a separate object
					// from the polygon argument that was passed in.
					return global::Android.Runtime.JavaList<global::Android.Graphics.PointF?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_polygon);
					global::System.GC.KeepAlive (polygon);
				}
			}

			/// <summary>
			/// Member table for the nested class, keyed by its '$'-qualified JNI name and bound to
			/// the nested managed type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/util/PolygonHelper$Companion", typeof (global::IO.Lorvovo.Sdk.Util.PolygonHelper.Companion));
		}

		/// <summary>
		/// Class handle for the outer PolygonHelper, separate from the Companion's handle above.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is safe because the underlying constructor has DynamicDependency attributes.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is safe because the underlying constructor has DynamicDependency attributes.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is safe because the underlying constructor has DynamicDependency attributes.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java PolygonHelper without creating a new one. The public constructor
		/// below creates a fresh Java instance.
		/// </summary>
		internal PolygonHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.util']/class[@name='PolygonHelper']/constructor[@name='PolygonHelper' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PolygonHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be set here when the runtime builds this peer for an existing
			// Java object. In that case no second Java instance may be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Starts Java construction for the "()V" constructor and passes the runtime type
				// so the runtime knows which class to instantiate.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Binds the new Java object to this managed peer, taking ownership of its local
				// reference, before the Java constructor body runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction by running the Java no-argument constructor on the object
				// now bound to this peer.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Static form of FullPolygon. It calls the same Java getter through StaticMethods, so no
		/// instance is needed.
		/// </summary>
		public static unsafe global::System.Collections.Generic.IList<global::Android.Graphics.PointF?>? FullPolygon {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.util']/class[@name='PolygonHelper']/method[@name='getFullPolygon' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFullPolygon", "()Ljava/util/ArrayList;", "")]
			get {
				const string __id = "getFullPolygon.()Ljava/util/ArrayList;";

			
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Android.Runtime.JavaList<global::Android.Graphics.PointF?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.util']/class[@name='PolygonHelper']/method[@name='approximatePolygonAspectRatio' and count(parameter)=4 and parameter[1][@type='java.util.List&lt;android.graphics.PointF&gt;'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("approximatePolygonAspectRatio", "(Ljava/util/List;III)F", "")]
		public static unsafe float ApproximatePolygonAspectRatio (global::System.Collections.Generic.IList<global::Android.Graphics.PointF?>? p0, int p1, int p2, int p3)
		{
			// Same Java method and marshalling as the Companion's ApproximatePolygonAspectRatio.
			// Here p0 to p3 fill slots 0 to 3 in signature order, and the call goes through
			// StaticMethods.
			const string __id = "approximatePolygonAspectRatio.(Ljava/util/List;III)F";
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Android.Graphics.PointF?>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);


				// Gets the float result of the static Java call straight from JNI.
				var __rm = _members.StaticMethods.InvokeSingleMethod (__id, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.util']/class[@name='PolygonHelper']/method[@name='rotatePolygon' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;android.graphics.PointF&gt;'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("rotatePolygon", "(Ljava/util/List;F)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::Android.Graphics.PointF?>? RotatePolygon (global::System.Collections.Generic.IList<global::Android.Graphics.PointF?>? p0, float p1)
		{
			// Static counterpart of Companion.RotatePolygon: p0 is marshalled as a Java List and
			// p1 as a float.
			const string __id = "rotatePolygon.(Ljava/util/List;F)Ljava/util/List;";
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Android.Graphics.PointF?>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);

			
				// Static invocation. The returned List reference is wrapped on the next line and
				// owned by the wrapper from then on.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JavaList<global::Android.Graphics.PointF?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// KeepAlive protects the managed list p0 until the Java call has returned.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Member table for PolygonHelper. Both static members and the public constructor use it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/util/PolygonHelper", typeof (PolygonHelper));
	}
}

namespace IO.Lorvovo.Sdk.Util.Thread {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.util.thread']/class[@name='BackgroundThreadFactory']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/util/thread/BackgroundThreadFactory", DoNotGenerateAcw=true)]
	public sealed partial class BackgroundThreadFactory : global::Java.Lang.Object, global::Java.Util.Concurrent.IThreadFactory {

		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.util.thread']/class[@name='BackgroundThreadFactory']/class[@name='Companion']"
		[global::Android.Runtime.Register ("io/lorvovo/sdk/util/thread/BackgroundThreadFactory$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Class handle for the nested Java class BackgroundThreadFactory$Companion. This
			/// nested type declares only runtime plumbing and no callable Java methods.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is safe because the underlying constructor has DynamicDependency attributes.")]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is safe because the underlying constructor has DynamicDependency attributes.")]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is safe because the underlying constructor has DynamicDependency attributes.")]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Member table for the thread factory's nested class, keyed by its '$' JNI name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/util/thread/BackgroundThreadFactory$Companion", typeof (global::IO.Lorvovo.Sdk.Util.Thread.BackgroundThreadFactory.Companion));
		}

		/// <summary>
		/// Class handle for io/lorvovo/sdk/util/thread/BackgroundThreadFactory, used as this type's
		/// dispatch threshold.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is safe because the underlying constructor has DynamicDependency attributes.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is safe because the underlying constructor has DynamicDependency attributes.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is safe because the underlying constructor has DynamicDependency attributes.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java factory object; the three public constructors below each create a
		/// new one.
		/// </summary>
		internal BackgroundThreadFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.util.thread']/class[@name='BackgroundThreadFactory']/constructor[@name='BackgroundThreadFactory' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BackgroundThreadFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction when a Java handle is already attached, so only one Java object
			// is ever bound to this peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Begins creating a Java instance for the no-argument "()V" constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.util.thread']/class[@name='BackgroundThreadFactory']/constructor[@name='BackgroundThreadFactory' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(I)V", "")]
		public unsafe BackgroundThreadFactory (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the no-argument constructor; it keeps a pre-bound peer from getting a
			// second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// p0 goes into slot 0 as a JNI int, matching the "(I)V" constructor signature.
				__args [0] = new JniArgumentValue (p0);
				var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// The same argument array is passed to both StartCreateInstance and
				// FinishCreateInstance, so the Java constructor receives p0.
				_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.util.thread']/class[@name='BackgroundThreadFactory']/constructor[@name='BackgroundThreadFactory' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(ILjava/lang/String;)V", "")]
		public unsafe BackgroundThreadFactory (int p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early on an existing handle before any string is made, so nothing needs to
			// be freed on that path.
			if (Handle != IntPtr.Zero)
				return;

			// p1 becomes a Java string local reference ahead of the try, so the finally block can
			// always delete it.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// Slot order matches "(ILjava/lang/String;)V": the int p0 first, then the string
				// p1.
				__args [1] = new JniArgumentValue (native_p1);
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;)V", this, __args);
			} finally {
				// Frees the string reference once construction has finished or failed. By then the
				// Java constructor no longer needs this local reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.util.thread']/class[@name='BackgroundThreadFactory']/method[@name='newThread' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']]"
		[global::Android.Runtime.Register ("newThread", "(Ljava/lang/Runnable;)Ljava/lang/Thread;", "")]
		public unsafe global::Java.Lang.Thread? NewThread (global::Java.Lang.IRunnable? r)
		{
			// This method implements IThreadFactory.newThread, forwarding the runnable to the Java
			// factory and wrapping the Thread it returns.
			const string __id = "newThread.(Ljava/lang/Runnable;)Ljava/lang/Thread;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null runnable is sent as JNI null; otherwise its peer handle is borrowed for
				// the call.
				__args [0] = new JniArgumentValue ((r == null) ? IntPtr.Zero : ((global::Java.Lang.Object) r).Handle);

			
				// Unlike the Companion calls above, this uses virtual dispatch on the Java object,
				// as an interface method needs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The returned Thread local reference is taken over by a managed Java.Lang.Thread
				// peer; a null result gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Thread> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the runnable's managed peer alive until the Java call returns, since only
				// its raw handle went across.
				global::System.GC.KeepAlive (r);
			}
		}

		/// <summary>
		/// Member table for BackgroundThreadFactory. The constructors and NewThread all look up
		/// their Java members through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/util/thread/BackgroundThreadFactory", typeof (BackgroundThreadFactory));
	}
}

namespace IO.Lorvovo.Sdk.Util.Thread {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.util.thread']/class[@name='ExecutionUtils']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/util/thread/ExecutionUtils", DoNotGenerateAcw=true)]
	public sealed partial class ExecutionUtils : global::Java.Lang.Object {

		/// <summary>
		/// Reads the Java static field INSTANCE again on each access, like FileUtils.Instance, and
		/// returns its managed peer.
		/// </summary>
		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::IO.Lorvovo.Sdk.Util.Thread.ExecutionUtils Instance {
			get { return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Util.Thread.ExecutionUtils> (_members.StaticFields.GetObjectValue ("INSTANCE.Lio/lorvovo/sdk/util/thread/ExecutionUtils;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Class handle for io/lorvovo/sdk/util/thread/ExecutionUtils, taken from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is safe because the underlying constructor has DynamicDependency attributes.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is safe because the underlying constructor has DynamicDependency attributes.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is safe because the underlying constructor has DynamicDependency attributes.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java ExecutionUtils object; this type has no public constructor, so
		/// instances come only from Java handles such as INSTANCE.
		/// </summary>
		internal ExecutionUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.util.thread']/class[@name='ExecutionUtils']/method[@name='ensureMainThread' and count(parameter)=0]"
		[global::Android.Runtime.Register ("ensureMainThread", "()V", "")]
		public static unsafe void EnsureMainThread ()
		{

			// No arguments, so null stands in for the argument array. A void "()V" call returns
			// nothing, and any Java exception surfaces to the caller.
			_members.StaticMethods.InvokeVoidMethod ("ensureMainThread.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.util.thread']/class[@name='ExecutionUtils']/method[@name='runOnUIThread' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']]"
		[global::Android.Runtime.Register ("runOnUIThread", "(Ljava/lang/Runnable;)V", "")]
		public static unsafe void RunOnUIThread (global::Java.Lang.IRunnable? runnable)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null runnable is passed to Java as null; what happens then is decided by the
				// Java method, not here.
				__args [0] = new JniArgumentValue ((runnable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) runnable).Handle);


				// Calls the static Java method runOnUIThread with the runnable's handle and does
				// not wait for any result.
				_members.StaticMethods.InvokeVoidMethod ("runOnUIThread.(Ljava/lang/Runnable;)V", __args);
			} finally {
				global::System.GC.KeepAlive (runnable);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.util.thread']/class[@name='ExecutionUtils']/method[@name='showToast' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("showToast", "(Landroid/content/Context;I)V", "")]
		public static unsafe void ShowToast (global::Android.Content.Context? context, int messageRes)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The context goes into slot 0 as a borrowed handle, or as JNI null when it is
				// null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (messageRes);


				_members.StaticMethods.InvokeVoidMethod ("showToast.(Landroid/content/Context;I)V", __args);
			} finally {
				// Holds the managed context until the Java call completes, because only its handle
				// was placed in the arguments.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Member table for ExecutionUtils. The static field read and all three static methods go
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/util/thread/ExecutionUtils", typeof (ExecutionUtils));
	}
}
#pragma warning restore 1591
