/*
 * Wraps a sealed Java FrameLayout subclass that displays text: it is built from a Context and
 * attribute set, styled with SetTextColor and SetToastBackgroundColor, then shown through
 * ShowToast with a Duration constant. Duration is a nested Java enum bound like the other enum
 * wrappers, while Companion and WhenMappings carry only the plumbing for wrapping Java objects of
 * those nested classes. Each of the four classes has its own static _members table keyed by its
 * JNI name, with $ separating outer and nested class names. DurationLong and DurationShort are C#
 * constants, so their values are copied into calling assemblies and a change needs those callers
 * rebuilt.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Widget {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.widget']/class[@name='ToastView']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/widget/ToastView", DoNotGenerateAcw=true)]
	public sealed partial class ToastView : global::Android.Widget.FrameLayout {
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.widget']/class[@name='ToastView']/field[@name='DURATION_LONG']"
		[global::Android.Runtime.Register ("DURATION_LONG")]
		public const long DurationLong = (long) 7000;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.widget']/class[@name='ToastView']/field[@name='DURATION_SHORT']"
		[global::Android.Runtime.Register ("DURATION_SHORT")]
		public const long DurationShort = (long) 4000;

		/// <summary>
		/// JNI handle of the ToastView Java class, hiding the FrameLayout class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold values let the runtime tell ToastView apart from its FrameLayout base during
		/// dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal: used when the runtime wraps a Java ToastView it already holds.
		/// </summary>
		internal ToastView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.widget']/class[@name='ToastView']/constructor[@name='ToastView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe ToastView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Java construction is skipped when a Java object is already attached.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// An IAttributeSet must derive from Java.Lang.Object for the cast, and null is
				// passed as a null Java reference.
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// The runtime type is passed so the Java class created matches the managed type
				// being built.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", ((object) this).GetType (), __args);
				// The handle is attached before FinishCreateInstance runs the Java constructor
				// with both arguments.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				// Both wrappers stay alive until the Java constructor has returned.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Lookup table for the ToastView Java class itself.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/widget/ToastView", typeof (ToastView));

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.widget']/class[@name='ToastView']/method[@name='setTextColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setTextColor", "(I)V", "")]
		public unsafe void SetTextColor (int color)
		{
			// The int is passed straight through as a Java int; callers holding an
			// Android.Graphics.Color must convert it to int first, for example with ToArgb.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (color);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTextColor.(I)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.widget']/class[@name='ToastView']/method[@name='setToastBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setToastBackgroundColor", "(I)V", "")]
		public unsafe void SetToastBackgroundColor (int color)
		{
			// Same int passing as SetTextColor, but routed to the Java background color setter.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (color);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setToastBackgroundColor.(I)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.widget']/class[@name='ToastView']/method[@name='showToast' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.lorvovo.sdk.ui.view.widget.ToastView.Duration']]"
		[Register ("showToast", "(Ljava/lang/String;Lio/lorvovo/sdk/ui/view/widget/ToastView$Duration;)V", "")]
		public unsafe void ShowToast (string text, global::IO.Lorvovo.Sdk.UI.View.Widget.ToastView.Duration duration)
		{
			// The text is copied into a Java string local reference that the finally block
			// deletes.
			var native_text = global::Android.Runtime.JNIEnv.NewString (text);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_text);
			// A null duration is sent as a null Java reference rather than rejected here.
			__args [1] = new JniArgumentValue ((duration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) duration).Handle);
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("showToast.(Ljava/lang/String;Lio/lorvovo/sdk/ui/view/widget/ToastView$Duration;)V", this, __args);
			} finally {
				// Deletes the text reference and keeps the duration wrapper alive until the Java
				// call has returned.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
				global::System.GC.KeepAlive (duration);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.widget']/class[@name='ToastView.Companion']"
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/widget/ToastView$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {
			/// <summary>
			/// JNI handle of the nested Companion Java class.
			/// </summary>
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
			/// Companion has no public constructor, so managed code only gets one by wrapping an
			/// existing Java object.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Keyed by the nested JNI name ToastView$Companion.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/widget/ToastView$Companion", typeof (Companion));

		}
		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.widget']/class[@name='ToastView.Duration']"
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/widget/ToastView$Duration", DoNotGenerateAcw=true)]
		public sealed partial class Duration : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.widget']/class[@name='ToastView.Duration']/field[@name='LONG']"
			[global::Android.Runtime.Register ("LONG")]
			public static global::IO.Lorvovo.Sdk.UI.View.Widget.ToastView.Duration Long {
				// Each read fetches the LONG constant through JNI and wraps it.
				get {
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Widget.ToastView.Duration> (_members.StaticFields.GetObjectValue ("LONG.Lio/lorvovo/sdk/ui/view/widget/ToastView$Duration;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.widget']/class[@name='ToastView.Duration']/field[@name='SHORT']"
			[global::Android.Runtime.Register ("SHORT")]
			public static global::IO.Lorvovo.Sdk.UI.View.Widget.ToastView.Duration Short {
				get {
					// Same field read as Long, for the SHORT constant.
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Widget.ToastView.Duration> (_members.StaticFields.GetObjectValue ("SHORT.Lio/lorvovo/sdk/ui/view/widget/ToastView$Duration;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// JNI handle of the nested Duration enum class.
			/// </summary>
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
			/// Instances come only from wrapping Java constants.
			/// </summary>
			internal Duration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.widget']/class[@name='ToastView.Duration']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lio/lorvovo/sdk/ui/view/widget/ToastView$Duration;", "")]
			public static unsafe global::IO.Lorvovo.Sdk.UI.View.Widget.ToastView.Duration ValueOf (string p0)
			{
				// The name is copied into a Java string local reference, deleted in finally.
				var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				try {
					// Java enum lookup is exact, so only "LONG" and "SHORT" as written in Java
					// match; other spellings raise a Java exception.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/lorvovo/sdk/ui/view/widget/ToastView$Duration;", __args);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Widget.ToastView.Duration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.widget']/class[@name='ToastView.Duration']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lio/lorvovo/sdk/ui/view/widget/ToastView$Duration;", "")]
			public static unsafe global::IO.Lorvovo.Sdk.UI.View.Widget.ToastView.Duration[] Values ()
			{
				const string __id = "values.()[Lio/lorvovo/sdk/ui/view/widget/ToastView$Duration;";
				try {
					// Static call with no arguments.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Copies the Java values() array into a new managed array in declaration
					// order.
					return (global::IO.Lorvovo.Sdk.UI.View.Widget.ToastView.Duration[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Lorvovo.Sdk.UI.View.Widget.ToastView.Duration));
				} finally {
				}
			}

			/// <summary>
			/// Table keyed by ToastView$Duration, separate from the outer ToastView table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/widget/ToastView$Duration", typeof (Duration));
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.widget']/class[@name='ToastView.WhenMappings']"
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/widget/ToastView$WhenMappings", DoNotGenerateAcw=true)]
		public sealed partial class WhenMappings : global::Java.Lang.Object {
			/// <summary>
			/// JNI handle of the nested WhenMappings Java class.
			/// </summary>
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
			/// Only the wrapping constructor exists, so instances come from Java.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Keyed by the nested JNI name ToastView$WhenMappings.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/widget/ToastView$WhenMappings", typeof (WhenMappings));

		}
	}
}
