/*
 * Exposes a Java renderer class and its two nested Java interfaces to managed code through JNI.
 * Each interface has an invoker class that works in both directions. Managed callers use it to
 * call a Java object that implements the interface. Its static handler getters and n_ callbacks
 * let Java call into a managed implementation. Each invoker holds a global reference to the
 * wrapped object's runtime class from construction until Dispose. It resolves JNI method IDs
 * against that class on first use and caches them per instance. The outer class adds its own JNI
 * type metadata and a string constant.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Ocr.Intelligence
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ocr.intelligence']/class[@name='OcrPdfRenderer']"
	[global::Android.Runtime.RegisterAttribute ("io/lorvovo/sdk/ocr/intelligence/OcrPdfRenderer", DoNotGenerateAcw = true)]
	public sealed partial class OcrPdfRenderer : global::Java.Lang.Object {

		// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ocr.intelligence']/class[@name='OcrPdfRenderer']/interface[@name='BitmapBinarizer']"
		[Register ("io/lorvovo/sdk/ocr/intelligence/OcrPdfRenderer$BitmapBinarizer", "", "IO.Lorvovo.Sdk.Ocr.Intelligence.OcrPdfRenderer/IBitmapBinarizerInvoker")]
		public partial interface IBitmapBinarizer : IJavaObject, IDisposable, IJavaPeerable
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ocr.intelligence']/class[@name='OcrPdfRenderer']/interface[@name='BitmapBinarizer']/method[@name='binarizeBitmap' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='boolean']]"
			[Register ("binarizeBitmap", "(Landroid/graphics/Bitmap;Z)Landroid/graphics/Bitmap;", "GetBinarizeBitmap_Landroid_graphics_Bitmap_ZHandler:IO.Lorvovo.Sdk.Ocr.Intelligence.OcrPdfRenderer/IBitmapBinarizerInvoker, Lorvovo.OCR.SDK.v3")]
			global::Android.Graphics.Bitmap? BinarizeBitmap (global::Android.Graphics.Bitmap? bitmap, bool recycle);
		}

		/// <summary>
		/// Wraps a Java object that is known only through the binarizer interface, so that calls
		/// from managed code are forwarded over JNI. The interface's Register attribute names this
		/// type as its invoker, and GetObject uses it when the Java object has no managed peer of
		/// its own.
		/// </summary>
		[Register ("io/lorvovo/sdk/ocr/intelligence/OcrPdfRenderer$BitmapBinarizer", DoNotGenerateAcw = true)]
		internal class IBitmapBinarizerInvoker : global::Java.Lang.Object, IBitmapBinarizer {

			/// <summary>
			/// Type metadata for the Java interface, shared by every invoker instance.
			/// java_class_ref reads the interface's class handle from it, and Validate uses that
			/// handle for its type check.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ocr/intelligence/OcrPdfRenderer$BitmapBinarizer", typeof (IBitmapBinarizerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Global reference to the runtime class of the wrapped Java object, not to the
			/// interface. Method IDs are looked up on it, and it is zero after Dispose.
			/// </summary>
			IntPtr class_ref;

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Supplies the per-instance runtime class to the base Object, while the outer class
			/// further down reports the shared type handle instead.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Turns a raw JNI handle into the managed interface. With TransferLocalRef the
			/// caller's local reference is consumed; with DoNotTransfer it stays owned by the
			/// caller.
			/// </summary>
			public static IBitmapBinarizer? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IBitmapBinarizer> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor call, before the handle is wrapped. A reference
			/// that is not an instance of the interface therefore fails with an
			/// InvalidCastException that names its actual Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.ocr.intelligence.OcrPdfRenderer.BitmapBinarizer"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference at most once, because the field is zeroed
			/// afterwards and a repeated Dispose skips the delete. The base Dispose then handles
			/// the object reference itself.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IBitmapBinarizerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that lasts only for the current native
				// frame. It is promoted to a global reference for the invoker's lifetime, and the
				// local one is freed at once so it does not occupy the local reference table.
				var lref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (lref);
				JNIEnv.DeleteLocalRef (lref);
			}

			/// <summary>
			/// Marshalling delegate created on the first request and then shared by every managed
			/// implementation of the interface.
			/// </summary>
			static Delegate? cb_binarizeBitmap_Landroid_graphics_Bitmap_Z;
#pragma warning disable 0169
			/// <summary>
			/// Named in the method's Register attribute, so the runtime finds it by that name when
			/// it registers a managed binarizer with Java. No C# code calls it directly.
			/// </summary>
			static Delegate GetBinarizeBitmap_Landroid_graphics_Bitmap_ZHandler ()
			{
				if (cb_binarizeBitmap_Landroid_graphics_Bitmap_Z == null)
					cb_binarizeBitmap_Landroid_graphics_Bitmap_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_BinarizeBitmap_Landroid_graphics_Bitmap_Z);
				return cb_binarizeBitmap_Landroid_graphics_Bitmap_Z;
			}

			/// <summary>
			/// Entry point when Java calls binarizeBitmap on a managed implementation. Both
			/// incoming handles are borrowed, hence DoNotTransfer. The managed method does the
			/// work, and its Bitmap is handed back to Java as a local reference.
			/// </summary>
			static IntPtr n_BinarizeBitmap_Landroid_graphics_Bitmap_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap, bool recycle)
			{
				var __this = global::Java.Lang.Object.GetObject<OcrPdfRenderer.IBitmapBinarizer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Android.Graphics.Bitmap? bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.BinarizeBitmap (bitmap, recycle));
			}
#pragma warning restore 0169

			/// <summary>
			/// Zero means the method ID is not resolved yet. The first call looks it up on
			/// class_ref, and later calls on this instance reuse it.
			/// </summary>
			IntPtr id_binarizeBitmap_Landroid_graphics_Bitmap_Z;
			public unsafe global::Android.Graphics.Bitmap? BinarizeBitmap (global::Android.Graphics.Bitmap? bitmap, bool recycle)
			{
				if (id_binarizeBitmap_Landroid_graphics_Bitmap_Z == IntPtr.Zero)
					id_binarizeBitmap_Landroid_graphics_Bitmap_Z = JNIEnv.GetMethodID (class_ref, "binarizeBitmap", "(Landroid/graphics/Bitmap;Z)Landroid/graphics/Bitmap;");
				// Two JNI argument slots are filled in signature order: the Bitmap first, then the
				// boolean recycle flag, matching (Landroid/graphics/Bitmap;Z).
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (bitmap);
				__args [1] = new JValue (recycle);
				// The returned local reference goes to GetObject with TransferLocalRef, so the
				// wrapper takes ownership of it. A zero handle from Java yields a null Bitmap.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_binarizeBitmap_Landroid_graphics_Bitmap_Z, __args), JniHandleOwnership.TransferLocalRef);
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ocr.intelligence']/class[@name='OcrPdfRenderer']/interface[@name='RenderIterator']"
		[Register ("io/lorvovo/sdk/ocr/intelligence/OcrPdfRenderer$RenderIterator", "", "IO.Lorvovo.Sdk.Ocr.Intelligence.OcrPdfRenderer/IRenderIteratorInvoker")]
		public partial interface IRenderIterator : IJavaObject, IDisposable, IJavaPeerable
		{

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ocr.intelligence']/class[@name='OcrPdfRenderer']/interface[@name='RenderIterator']/method[@name='getDetectedLines' and count(parameter)=0]"
			IList<global::IO.Lorvovo.Sdk.Ocr.Process.OcrResultBlock>? DetectedLines {
				// Each Java getter of the iterator interface is bound as a read-only property. The
				// third Register argument names the invoker's connector method, which Java uses
				// when a managed class implements the interface.
				[Register ("getDetectedLines", "()Ljava/util/List;", "GetGetDetectedLinesHandler:IO.Lorvovo.Sdk.Ocr.Intelligence.OcrPdfRenderer/IRenderIteratorInvoker, Lorvovo.OCR.SDK.v3")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ocr.intelligence']/class[@name='OcrPdfRenderer']/interface[@name='RenderIterator']/method[@name='getDetectedParagraphs' and count(parameter)=0]"
			IList<global::IO.Lorvovo.Sdk.Ocr.Process.OcrResultBlock>? DetectedParagraphs {
				[Register ("getDetectedParagraphs", "()Ljava/util/List;", "GetGetDetectedParagraphsHandler:IO.Lorvovo.Sdk.Ocr.Intelligence.OcrPdfRenderer/IRenderIteratorInvoker, Lorvovo.OCR.SDK.v3")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ocr.intelligence']/class[@name='OcrPdfRenderer']/interface[@name='RenderIterator']/method[@name='getDetectedText' and count(parameter)=0]"
			string? DetectedText {
				[Register ("getDetectedText", "()Ljava/lang/String;", "GetGetDetectedTextHandler:IO.Lorvovo.Sdk.Ocr.Intelligence.OcrPdfRenderer/IRenderIteratorInvoker, Lorvovo.OCR.SDK.v3")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ocr.intelligence']/class[@name='OcrPdfRenderer']/interface[@name='RenderIterator']/method[@name='getDetectedWords' and count(parameter)=0]"
			IList<global::IO.Lorvovo.Sdk.Ocr.Process.OcrResultBlock>? DetectedWords {
				[Register ("getDetectedWords", "()Ljava/util/List;", "GetGetDetectedWordsHandler:IO.Lorvovo.Sdk.Ocr.Intelligence.OcrPdfRenderer/IRenderIteratorInvoker, Lorvovo.OCR.SDK.v3")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ocr.intelligence']/class[@name='OcrPdfRenderer']/interface[@name='RenderIterator']/method[@name='getLastProcessedPosition' and count(parameter)=0]"
			int LastProcessedPosition {
				// This getter returns a primitive int, so neither direction involves any reference
				// handling.
				[Register ("getLastProcessedPosition", "()I", "GetGetLastProcessedPositionHandler:IO.Lorvovo.Sdk.Ocr.Intelligence.OcrPdfRenderer/IRenderIteratorInvoker, Lorvovo.OCR.SDK.v3")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ocr.intelligence']/class[@name='OcrPdfRenderer']/interface[@name='RenderIterator']/method[@name='recycle' and count(parameter)=0]"
			[Register ("recycle", "()V", "GetRecycleHandler:IO.Lorvovo.Sdk.Ocr.Intelligence.OcrPdfRenderer/IRenderIteratorInvoker, Lorvovo.OCR.SDK.v3")]
			void Recycle ();

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ocr.intelligence']/class[@name='OcrPdfRenderer']/interface[@name='RenderIterator']/method[@name='renderNextPage' and count(parameter)=0]"
			[Register ("renderNextPage", "()Z", "GetRenderNextPageHandler:IO.Lorvovo.Sdk.Ocr.Intelligence.OcrPdfRenderer/IRenderIteratorInvoker, Lorvovo.OCR.SDK.v3")]
			bool RenderNextPage ();

		}

		/// <summary>
		/// Same invoker pattern as the binarizer's. It validates the handle, keeps a global
		/// reference to the runtime class, and forwards each property and method to the Java object
		/// by a lazily resolved method ID.
		/// </summary>
		[Register ("io/lorvovo/sdk/ocr/intelligence/OcrPdfRenderer$RenderIterator", DoNotGenerateAcw = true)]
		internal class IRenderIteratorInvoker : global::Java.Lang.Object, IRenderIterator {

			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ocr/intelligence/OcrPdfRenderer$RenderIterator", typeof (IRenderIteratorInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			IntPtr class_ref;

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static IRenderIterator? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IRenderIterator> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.ocr.intelligence.OcrPdfRenderer.RenderIterator"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IRenderIteratorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				var lref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (lref);
				JNIEnv.DeleteLocalRef (lref);
			}

			static Delegate? cb_getDetectedLines;
#pragma warning disable 0169
			static Delegate GetGetDetectedLinesHandler ()
			{
				if (cb_getDetectedLines == null)
					cb_getDetectedLines = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDetectedLines);
				return cb_getDetectedLines;
			}

			/// <summary>
			/// Called from Java on a managed implementation. The managed list is converted into a
			/// Java list handle for the return value.
			/// </summary>
			static IntPtr n_GetDetectedLines (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<OcrPdfRenderer.IRenderIterator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JavaList<global::IO.Lorvovo.Sdk.Ocr.Process.OcrResultBlock>.ToLocalJniHandle (__this.DetectedLines);
			}
#pragma warning restore 0169

			IntPtr id_getDetectedLines;
			/// <summary>
			/// The local list reference returned by the call is transferred into a JavaList
			/// wrapper, which the property returns as an IList.
			/// </summary>
			public unsafe IList<global::IO.Lorvovo.Sdk.Ocr.Process.OcrResultBlock>? DetectedLines {
				get {
					if (id_getDetectedLines == IntPtr.Zero)
						id_getDetectedLines = JNIEnv.GetMethodID (class_ref, "getDetectedLines", "()Ljava/util/List;");
					return JavaList<global::IO.Lorvovo.Sdk.Ocr.Process.OcrResultBlock>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDetectedLines), JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate? cb_getDetectedParagraphs;
#pragma warning disable 0169
			static Delegate GetGetDetectedParagraphsHandler ()
			{
				if (cb_getDetectedParagraphs == null)
					cb_getDetectedParagraphs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDetectedParagraphs);
				return cb_getDetectedParagraphs;
			}

			static IntPtr n_GetDetectedParagraphs (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<OcrPdfRenderer.IRenderIterator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JavaList<global::IO.Lorvovo.Sdk.Ocr.Process.OcrResultBlock>.ToLocalJniHandle (__this.DetectedParagraphs);
			}
#pragma warning restore 0169

			IntPtr id_getDetectedParagraphs;
			public unsafe IList<global::IO.Lorvovo.Sdk.Ocr.Process.OcrResultBlock>? DetectedParagraphs {
				get {
					if (id_getDetectedParagraphs == IntPtr.Zero)
						id_getDetectedParagraphs = JNIEnv.GetMethodID (class_ref, "getDetectedParagraphs", "()Ljava/util/List;");
					return JavaList<global::IO.Lorvovo.Sdk.Ocr.Process.OcrResultBlock>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDetectedParagraphs), JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate? cb_getDetectedText;
#pragma warning disable 0169
			static Delegate GetGetDetectedTextHandler ()
			{
				if (cb_getDetectedText == null)
					cb_getDetectedText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDetectedText);
				return cb_getDetectedText;
			}

			/// <summary>
			/// Strings cross as Java strings. NewString builds one for Java here, and the
			/// DetectedText property below converts the returned handle with GetString and releases
			/// it.
			/// </summary>
			static IntPtr n_GetDetectedText (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<OcrPdfRenderer.IRenderIterator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.DetectedText);
			}
#pragma warning restore 0169

			IntPtr id_getDetectedText;
			public unsafe string? DetectedText {
				get {
					if (id_getDetectedText == IntPtr.Zero)
						id_getDetectedText = JNIEnv.GetMethodID (class_ref, "getDetectedText", "()Ljava/lang/String;");
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDetectedText), JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate? cb_getDetectedWords;
#pragma warning disable 0169
			static Delegate GetGetDetectedWordsHandler ()
			{
				if (cb_getDetectedWords == null)
					cb_getDetectedWords = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDetectedWords);
				return cb_getDetectedWords;
			}

			static IntPtr n_GetDetectedWords (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<OcrPdfRenderer.IRenderIterator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JavaList<global::IO.Lorvovo.Sdk.Ocr.Process.OcrResultBlock>.ToLocalJniHandle (__this.DetectedWords);
			}
#pragma warning restore 0169

			IntPtr id_getDetectedWords;
			public unsafe IList<global::IO.Lorvovo.Sdk.Ocr.Process.OcrResultBlock>? DetectedWords {
				get {
					if (id_getDetectedWords == IntPtr.Zero)
						id_getDetectedWords = JNIEnv.GetMethodID (class_ref, "getDetectedWords", "()Ljava/util/List;");
					return JavaList<global::IO.Lorvovo.Sdk.Ocr.Process.OcrResultBlock>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDetectedWords), JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate? cb_getLastProcessedPosition;
#pragma warning disable 0169
			static Delegate GetGetLastProcessedPositionHandler ()
			{
				if (cb_getLastProcessedPosition == null)
					cb_getLastProcessedPosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLastProcessedPosition);
				return cb_getLastProcessedPosition;
			}

			static int n_GetLastProcessedPosition (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<OcrPdfRenderer.IRenderIterator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.LastProcessedPosition;
			}
#pragma warning restore 0169

			IntPtr id_getLastProcessedPosition;
			/// <summary>
			/// The int comes straight back from CallIntMethod with no wrapping.
			/// </summary>
			public unsafe int LastProcessedPosition {
				get {
					if (id_getLastProcessedPosition == IntPtr.Zero)
						id_getLastProcessedPosition = JNIEnv.GetMethodID (class_ref, "getLastProcessedPosition", "()I");
					return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getLastProcessedPosition);
				}
			}

			static Delegate? cb_recycle;
#pragma warning disable 0169
			static Delegate GetRecycleHandler ()
			{
				if (cb_recycle == null)
					cb_recycle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Recycle);
				return cb_recycle;
			}

			static void n_Recycle (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<OcrPdfRenderer.IRenderIterator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.Recycle ();
			}
#pragma warning restore 0169

			IntPtr id_recycle;
			/// <summary>
			/// Only forwards recycle to the Java object; it does not dispose this managed wrapper.
			/// </summary>
			public unsafe void Recycle ()
			{
				if (id_recycle == IntPtr.Zero)
					id_recycle = JNIEnv.GetMethodID (class_ref, "recycle", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_recycle);
			}

			static Delegate? cb_renderNextPage;
#pragma warning disable 0169
			static Delegate GetRenderNextPageHandler ()
			{
				if (cb_renderNextPage == null)
					cb_renderNextPage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_RenderNextPage);
				return cb_renderNextPage;
			}

			static bool n_RenderNextPage (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<OcrPdfRenderer.IRenderIterator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.RenderNextPage ();
			}
#pragma warning restore 0169

			IntPtr id_renderNextPage;
			public unsafe bool RenderNextPage ()
			{
				if (id_renderNextPage == IntPtr.Zero)
					id_renderNextPage = JNIEnv.GetMethodID (class_ref, "renderNextPage", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_renderNextPage);
			}

		}
		/// <summary>
		/// Type metadata for the outer Java class, shared across instances. class_ref,
		/// ThresholdClass and ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ocr/intelligence/OcrPdfRenderer", typeof (OcrPdfRenderer));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java reference. transfer decides whether this
		/// wrapper takes ownership of that reference.
		/// </summary>
		internal OcrPdfRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ocr.intelligence']/class[@name='OcrPdfRenderer']/field[@name='ROTATED_TEMP_FILE_SUFFIX']"
		[Register ("ROTATED_TEMP_FILE_SUFFIX")]
		public const string RotatedTempFileSuffix = "_rotated";
	}
}
