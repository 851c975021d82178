/*
 * Exposes a Java polygon helper, plus its nested Edge and Line classes, to .NET by forwarding
 * every member over JNI. Each public method turns its arguments into JNI values, with lists and
 * arrays becoming temporary local Java references. It then calls the Java member by its
 * "name.signature" string through the type's shared _members table, frees those references and
 * keeps the managed arguments alive until the call returns. Each virtual method also has a static
 * handler and an n_ callback, so a call that Java makes on a managed subclass comes back into C#
 * and reaches the override. Edge's properties read or write Java instance fields directly each
 * time, with no managed copy.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace IO.Lorvovo.Sdk.Util.View {
    
    /// <summary>
    /// The Register attribute ties this type to the JNI class name used by _members.
    /// DoNotGenerateAcw=true means no Java wrapper class is produced for this type, because the
    /// Java class already exists and is only being bound.
    /// </summary>
    [global::Android.Runtime.Register ("io/lorvovo/sdk/util/view/PolygonHelper", DoNotGenerateAcw=true)]
	public class PolygonHelper : global::Java.Lang.Object {
		/// <summary>
		/// One cached callback delegate for each overridable Java method. Each stays null until the
		/// runtime first asks the matching Get...Handler for it, and is then reused for every later
		/// registration.
		/// </summary>
		static Delegate cb_getDrawingPolygon_Ljava_util_List_Ljava_util_List_;
		static Delegate cb_getPolygonFromDrawingPolygon_Ljava_util_List_Ljava_util_List_;
		static Delegate cb_polygonToLinePoints_Ljava_util_List_arrayF;
		static Delegate cb_polygonToPoints_Ljava_util_List_arrayF;
		static Delegate cb_scaleLines_Ljava_util_List_;
		static Delegate cb_setImageSize_II;
		static Delegate cb_setLayout_IIII;
		static Delegate cb_setRotation_I;
		/// <summary>
		/// Raw JNI handle of the Java class, looked up through _members. The runtime uses it where
		/// a class reference, rather than an instance, is needed.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// Points the base Java.Lang.Object at this class's member table, so inherited machinery
		/// resolves methods and fields against this Java class and not its parent.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		
		/// <summary>
		/// Together with ThresholdType, this lets the invoke helpers tell an exact PolygonHelper
		/// apart from a managed subclass when they choose between a virtual and a non-virtual Java
		/// call.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		/// <summary>
		/// The managed type registered in _members. A peer whose runtime type differs from this is
		/// treated as a subclass that may override the virtual methods.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The transfer value
		/// states whether this wrapper takes ownership of javaReference or only borrows it.
		/// </summary>
		protected PolygonHelper (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.util.view']/class[@name='PolygonHelper']/constructor[@name='PolygonHelper' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PolygonHelper ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when construction reached here for a Java object that
			// already exists. Creating a second Java instance would leave this peer bound to the
			// wrong object, so the method returns early.
			if (Handle != IntPtr.Zero)
				return;
			
			// Passing this.GetType() rather than typeof(PolygonHelper) lets a managed subclass get
			// an instance of its own Java counterpart. The "()V" string selects the Java
			// no-argument constructor.
			var __llo = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// The handle must be attached before FinishCreateInstance runs the Java constructor.
			// Any callback the constructor makes into an override can then find this managed peer;
			// in the other order it could not.
			SetHandle (__llo.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java "()V" constructor on the allocated object. This completes the
			// three-step create sequence that starts at StartCreateInstance.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.util.view']/class[@name='PolygonHelper']/method[@name='checkPolygonSize' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;android.graphics.Point&gt;']]"
		[global::Android.Runtime.Register ("checkPolygonSize", "(Ljava/util/List;)Z", "")]
		public static unsafe bool CheckPolygonSize (global::System.Collections.Generic.IList<global::Android.Graphics.Point> polygon)
		{
			// Unlike the other polygon methods, this one takes integer Android Point values, not
			// PointF. The list is handed to Java as a local reference, which the finally block
			// must release.
			IntPtr native_polygon = global::Android.Runtime.JavaList<global::Android.Graphics.Point>.ToLocalJniHandle (polygon);
			try {
				// JNI arguments are passed as an array of JniArgumentValue. A stack allocation
				// sized to the argument count (one here) avoids any heap allocation per call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_polygon);
				// Static call, so no instance is needed. The boolean result comes straight from
				// the Java method named in the signature string. If this string does not match the
				// Java declaration, the lookup fails at run time, not at compile time.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("checkPolygonSize.(Ljava/util/List;)Z", __args);
				return __rm;
			} finally {
				// Local references come from a limited per-thread table. Releasing each one in
				// finally, even when the Java call throws, keeps repeated calls from exhausting
				// that table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_polygon);
				// Keeps the managed list reachable until after the native call, so collection
				// cannot release what Java is still reading while the call runs.
				global::System.GC.KeepAlive (polygon);
			}
		}

		/// <summary>
		/// The name of this handler appears as the third argument of GetDrawingPolygon's Register
		/// attribute. The runtime finds it by that name when a managed subclass overrides the
		/// method. JNINativeWrapper wraps the n_ method so that managed exceptions are raised in
		/// Java instead of unwinding through native frames.
		/// </summary>
		static Delegate GetGetDrawingPolygon_Ljava_util_List_Ljava_util_List_Handler ()
		{
			if (cb_getDrawingPolygon_Ljava_util_List_Ljava_util_List_ == null)
				cb_getDrawingPolygon_Ljava_util_List_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_GetDrawingPolygon_Ljava_util_List_Ljava_util_List_);
			return cb_getDrawingPolygon_Ljava_util_List_Ljava_util_List_;
		}

		/// <summary>
		/// Entry point Java uses when getDrawingPolygon is called on a managed subclass instance.
		/// The raw handles are borrowed from the Java caller (DoNotTransfer), so nothing here frees
		/// them.
		/// </summary>
		static void n_GetDrawingPolygon_Ljava_util_List_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_polygon, IntPtr native_drawingPolygon)
		{
			// Resolves the managed peer that owns native__this. Because the handle is borrowed,
			// the peer does not take ownership of it.
			global::IO.Lorvovo.Sdk.Util.View.PolygonHelper __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Util.View.PolygonHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java lists as IList<PointF> views over the same Java objects, so the
			// override sees the caller's lists.
			global::System.Collections.Generic.IList<global::Android.Graphics.PointF> polygon = global::Android.Runtime.JavaList<global::Android.Graphics.PointF>.FromJniHandle (native_polygon, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Android.Graphics.PointF> drawingPolygon = global::Android.Runtime.JavaList<global::Android.Graphics.PointF>.FromJniHandle (native_drawingPolygon, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so a subclass override runs. If that override calls
			// base.GetDrawingPolygon, the call goes back to the Java implementation through the
			// public method below.
			__this.GetDrawingPolygon (polygon, drawingPolygon);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.util.view']/class[@name='PolygonHelper']/method[@name='getDrawingPolygon' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;android.graphics.PointF&gt;'] and parameter[2][@type='java.util.List&lt;android.graphics.PointF&gt;']]"
		[global::Android.Runtime.Register ("getDrawingPolygon", "(Ljava/util/List;Ljava/util/List;)V", "GetGetDrawingPolygon_Ljava_util_List_Ljava_util_List_Handler")]
		public virtual unsafe void GetDrawingPolygon (global::System.Collections.Generic.IList<global::Android.Graphics.PointF> polygon, global::System.Collections.Generic.IList<global::Android.Graphics.PointF> drawingPolygon)
		{
			// Both lists become local Java references, in the same order as the Java parameters:
			// polygon first, then drawingPolygon.
			IntPtr native_polygon = global::Android.Runtime.JavaList<global::Android.Graphics.PointF>.ToLocalJniHandle (polygon);
			IntPtr native_drawingPolygon = global::Android.Runtime.JavaList<global::Android.Graphics.PointF>.ToLocalJniHandle (drawingPolygon);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_polygon);
				__args [1] = new JniArgumentValue (native_drawingPolygon);
				// InvokeVirtualVoidMethod compares this peer's type with ThresholdType. For a
				// managed subclass it makes a non-virtual call, so base.GetDrawingPolygon() from
				// an override reaches Java's code instead of looping back into the override.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("getDrawingPolygon.(Ljava/util/List;Ljava/util/List;)V", this, __args);
			} finally {
				// Both local references are deleted whether or not the Java call threw, so no
				// reference leaks on an exception path.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_polygon);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_drawingPolygon);
				// Each managed list stays alive until Java has returned, so the handles passed in
				// stay valid for the whole call.
				global::System.GC.KeepAlive (polygon);
				global::System.GC.KeepAlive (drawingPolygon);
			}
		}

		/// <summary>
		/// Same handler pattern as GetDrawingPolygon, but for the reverse conversion; the handler
		/// name must match the one in this method's Register attribute.
		/// </summary>
		static Delegate GetGetPolygonFromDrawingPolygon_Ljava_util_List_Ljava_util_List_Handler ()
		{
			if (cb_getPolygonFromDrawingPolygon_Ljava_util_List_Ljava_util_List_ == null)
				cb_getPolygonFromDrawingPolygon_Ljava_util_List_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_GetPolygonFromDrawingPolygon_Ljava_util_List_Ljava_util_List_);
			return cb_getPolygonFromDrawingPolygon_Ljava_util_List_Ljava_util_List_;
		}

		/// <summary>
		/// Parameter order here is drawingPolygon first, then polygon, the reverse of
		/// n_GetDrawingPolygon. Swapping them would hand Java's arguments to the wrong managed
		/// parameters.
		/// </summary>
		static void n_GetPolygonFromDrawingPolygon_Ljava_util_List_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_drawingPolygon, IntPtr native_polygon)
		{
			global::IO.Lorvovo.Sdk.Util.View.PolygonHelper __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Util.View.PolygonHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Android.Graphics.PointF> drawingPolygon = global::Android.Runtime.JavaList<global::Android.Graphics.PointF>.FromJniHandle (native_drawingPolygon, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Android.Graphics.PointF> polygon = global::Android.Runtime.JavaList<global::Android.Graphics.PointF>.FromJniHandle (native_polygon, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method in the same argument order Java used, so an override
			// receives the lists as declared.
			__this.GetPolygonFromDrawingPolygon (drawingPolygon, polygon);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.util.view']/class[@name='PolygonHelper']/method[@name='getPolygonFromDrawingPolygon' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;android.graphics.PointF&gt;'] and parameter[2][@type='java.util.List&lt;android.graphics.PointF&gt;']]"
		[global::Android.Runtime.Register ("getPolygonFromDrawingPolygon", "(Ljava/util/List;Ljava/util/List;)V", "GetGetPolygonFromDrawingPolygon_Ljava_util_List_Ljava_util_List_Handler")]
		public virtual unsafe void GetPolygonFromDrawingPolygon (global::System.Collections.Generic.IList<global::Android.Graphics.PointF> drawingPolygon, global::System.Collections.Generic.IList<global::Android.Graphics.PointF> polygon)
		{
			// Local references are built in the order of the Java signature: the drawing polygon
			// first and the target polygon second.
			IntPtr native_drawingPolygon = global::Android.Runtime.JavaList<global::Android.Graphics.PointF>.ToLocalJniHandle (drawingPolygon);
			IntPtr native_polygon = global::Android.Runtime.JavaList<global::Android.Graphics.PointF>.ToLocalJniHandle (polygon);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_drawingPolygon);
				__args [1] = new JniArgumentValue (native_polygon);
				// Same virtual or non-virtual dispatch rule as in GetDrawingPolygon. The two
				// __args entries must stay in signature order.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("getPolygonFromDrawingPolygon.(Ljava/util/List;Ljava/util/List;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_drawingPolygon);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_polygon);
				global::System.GC.KeepAlive (drawingPolygon);
				global::System.GC.KeepAlive (polygon);
			}
		}

		/// <summary>
		/// Handler for polygonToLinePoints. The marshal type (_JniMarshal_PPLL_V) fixes the
		/// callback shape: env, this, two object references and no return value.
		/// </summary>
		static Delegate GetPolygonToLinePoints_Ljava_util_List_arrayFHandler ()
		{
			if (cb_polygonToLinePoints_Ljava_util_List_arrayF == null)
				cb_polygonToLinePoints_Ljava_util_List_arrayF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PolygonToLinePoints_Ljava_util_List_arrayF);
			return cb_polygonToLinePoints_Ljava_util_List_arrayF;
		}

		/// <summary>
		/// Callback used when Java calls polygonToLinePoints on a managed subclass. The float[]
		/// arrives as a Java array handle, not as a managed array.
		/// </summary>
		static void n_PolygonToLinePoints_Ljava_util_List_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_polygon, IntPtr native_points)
		{
			global::IO.Lorvovo.Sdk.Util.View.PolygonHelper __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Util.View.PolygonHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Android.Graphics.PointF> polygon = global::Android.Runtime.JavaList<global::Android.Graphics.PointF>.FromJniHandle (native_polygon, JniHandleOwnership.DoNotTransfer);
			// Makes a managed float[] from the Java array, so the override works on a .NET array
			// rather than on the Java one directly.
			float[] points = (float[]) JNIEnv.GetArray (native_points, JniHandleOwnership.DoNotTransfer, typeof (float));
			// The override may fill or change points. Those edits exist only in the managed array
			// until the copy-back below.
			__this.PolygonToLinePoints (polygon, points);
			// Copies the managed array back into the Java array, so the Java caller sees whatever
			// the override wrote. The null check skips the copy when Java passed no array.
			if (points != null)
				JNIEnv.CopyArray (points, native_points);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.util.view']/class[@name='PolygonHelper']/method[@name='polygonToLinePoints' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;android.graphics.PointF&gt;'] and parameter[2][@type='float[]']]"
		[global::Android.Runtime.Register ("polygonToLinePoints", "(Ljava/util/List;[F)V", "GetPolygonToLinePoints_Ljava_util_List_arrayFHandler")]
		public virtual unsafe void PolygonToLinePoints (global::System.Collections.Generic.IList<global::Android.Graphics.PointF> polygon, float[] points)
		{
			// The polygon list becomes a local Java reference that the finally block releases.
			IntPtr native_polygon = global::Android.Runtime.JavaList<global::Android.Graphics.PointF>.ToLocalJniHandle (polygon);
			// Creates a new Java float array from points for the call. Whatever Java writes goes
			// into this array, not into points itself, until the copy-back in finally.
			IntPtr native_points = JNIEnv.NewArray (points);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_polygon);
				__args [1] = new JniArgumentValue (native_points);
				// Java may write into the array during this call. Reading its contents back is
				// left to the finally block, so it also happens when the call throws.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("polygonToLinePoints.(Ljava/util/List;[F)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_polygon);
				// Only a non-null points produced an array to copy back and delete. With null,
				// there is nothing to read back.
				if (points != null) {
					// Copies Java's writes from the temporary array into the caller's points, so
					// the caller sees the results in place. It must run before DeleteLocalRef,
					// which invalidates native_points.
					JNIEnv.CopyArray (native_points, points);
					JNIEnv.DeleteLocalRef (native_points);
				}
				global::System.GC.KeepAlive (polygon);
				global::System.GC.KeepAlive (points);
			}
		}

		/// <summary>
		/// Handler for polygonToPoints, with the same shape and caching as the polygonToLinePoints
		/// handler.
		/// </summary>
		static Delegate GetPolygonToPoints_Ljava_util_List_arrayFHandler ()
		{
			if (cb_polygonToPoints_Ljava_util_List_arrayF == null)
				cb_polygonToPoints_Ljava_util_List_arrayF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PolygonToPoints_Ljava_util_List_arrayF);
			return cb_polygonToPoints_Ljava_util_List_arrayF;
		}

		/// <summary>
		/// Mirrors n_PolygonToLinePoints: the Java array is copied to managed, passed to the
		/// override, then copied back when not null.
		/// </summary>
		static void n_PolygonToPoints_Ljava_util_List_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_polygon, IntPtr native_points)
		{
			global::IO.Lorvovo.Sdk.Util.View.PolygonHelper __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Util.View.PolygonHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Android.Graphics.PointF> polygon = global::Android.Runtime.JavaList<global::Android.Graphics.PointF>.FromJniHandle (native_polygon, JniHandleOwnership.DoNotTransfer);
			float[] points = (float[]) JNIEnv.GetArray (native_points, JniHandleOwnership.DoNotTransfer, typeof (float));
			// Any values the override writes into points reach the Java caller only through the
			// CopyArray below.
			__this.PolygonToPoints (polygon, points);
			if (points != null)
				JNIEnv.CopyArray (points, native_points);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.util.view']/class[@name='PolygonHelper']/method[@name='polygonToPoints' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;android.graphics.PointF&gt;'] and parameter[2][@type='float[]']]"
		[global::Android.Runtime.Register ("polygonToPoints", "(Ljava/util/List;[F)V", "GetPolygonToPoints_Ljava_util_List_arrayFHandler")]
		public virtual unsafe void PolygonToPoints (global::System.Collections.Generic.IList<global::Android.Graphics.PointF> polygon, float[] points)
		{
			// The polygon list and the points array become temporary Java references, in the order
			// of the "(Ljava/util/List;[F)V" signature.
			IntPtr native_polygon = global::Android.Runtime.JavaList<global::Android.Graphics.PointF>.ToLocalJniHandle (polygon);
			IntPtr native_points = JNIEnv.NewArray (points);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_polygon);
				__args [1] = new JniArgumentValue (native_points);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("polygonToPoints.(Ljava/util/List;[F)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_polygon);
				// Same copy-back rule as PolygonToLinePoints: with a non-null points, the Java
				// array's contents are copied into points before the temporary array is released.
				if (points != null) {
					JNIEnv.CopyArray (native_points, points);
					JNIEnv.DeleteLocalRef (native_points);
				}
				global::System.GC.KeepAlive (polygon);
				global::System.GC.KeepAlive (points);
			}
		}
		
		/// <summary>
		/// The marshal type _JniMarshal_PPL_L differs from the others because scaleLines returns an
		/// object: the callback takes one reference and returns one.
		/// </summary>
		static Delegate GetScaleLines_Ljava_util_List_Handler ()
		{
			if (cb_scaleLines_Ljava_util_List_ == null)
				cb_scaleLines_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ScaleLines_Ljava_util_List_);
			return cb_scaleLines_Ljava_util_List_;
		}

		/// <summary>
		/// Callback for Java calling scaleLines on a managed subclass. It must return a JNI handle,
		/// not a managed object.
		/// </summary>
		static IntPtr n_ScaleLines_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lines)
		{
			global::IO.Lorvovo.Sdk.Util.View.PolygonHelper __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Util.View.PolygonHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Core.Contourdetector.Line2D> lines = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Core.Contourdetector.Line2D>.FromJniHandle (native_lines, JniHandleOwnership.DoNotTransfer);
			// The override's result is turned into a new local reference and returned. Java
			// receives it as the method's return value and becomes responsible for it.
			return global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Core.Contourdetector.Line2D>.ToLocalJniHandle (__this.ScaleLines (lines));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.util.view']/class[@name='PolygonHelper']/method[@name='scaleLines' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;io.lorvovo.core.contourdetector.Line2D&gt;']]"
		[global::Android.Runtime.Register ("scaleLines", "(Ljava/util/List;)Ljava/util/List;", "GetScaleLines_Ljava_util_List_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Core.Contourdetector.Line2D> ScaleLines (global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Core.Contourdetector.Line2D> lines)
		{
			// The lines list elements are Line2D values from the contour-detector namespace, not
			// the nested Line class of this file.
			IntPtr native_lines = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Core.Contourdetector.Line2D>.ToLocalJniHandle (lines);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_lines);
				// InvokeVirtualObjectMethod returns a JniObjectReference to the Java list that
				// scaleLines produced.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("scaleLines.(Ljava/util/List;)Ljava/util/List;", this, __args);
				// TransferLocalRef gives the returned reference to the new managed list wrapper,
				// so it must not also be deleted here. The finally block frees only native_lines.
				return global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Core.Contourdetector.Line2D>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the argument's local reference is freed; the result's reference now belongs
				// to the list wrapper returned above.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_lines);
				global::System.GC.KeepAlive (lines);
			}
		}

		/// <summary>
		/// Handler for setImageSize. The _JniMarshal_PPII_V shape carries two ints, so there are no
		/// object references to borrow or free.
		/// </summary>
		static Delegate GetSetImageSize_IIHandler ()
		{
			if (cb_setImageSize_II == null)
				cb_setImageSize_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetImageSize_II);
			return cb_setImageSize_II;
		}

		/// <summary>
		/// Callback for Java calling setImageSize on a managed subclass. It resolves the peer and
		/// forwards width and height unchanged.
		/// </summary>
		static void n_SetImageSize_II (IntPtr jnienv, IntPtr native__this, int width, int height)
		{
			// The peer lookup and the call are chained in one expression, because ints need no
			// conversion or cleanup.
			global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Util.View.PolygonHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetImageSize (width, height);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.util.view']/class[@name='PolygonHelper']/method[@name='setImageSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("setImageSize", "(II)V", "GetSetImageSize_IIHandler")]
		public virtual unsafe void SetImageSize (int width, int height)
		{
			// Primitive ints go into JniArgumentValue directly. No local references are created,
			// so no try/finally is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (width);
			__args [1] = new JniArgumentValue (height);
			// Passes width and height to Java in that order. This wrapper keeps no managed state
			// for them.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setImageSize.(II)V", this, __args);
		}

		/// <summary>
		/// Handler for setLayout, whose callback shape carries four ints.
		/// </summary>
		static Delegate GetSetLayout_IIIIHandler ()
		{
			if (cb_setLayout_IIII == null)
				cb_setLayout_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_V) n_SetLayout_IIII);
			return cb_setLayout_IIII;
		}

		/// <summary>
		/// Forwards Java's four ints unchanged to the virtual SetLayout, so an override receives
		/// them in the same order.
		/// </summary>
		static void n_SetLayout_IIII (IntPtr jnienv, IntPtr native__this, int left, int top, int right, int bottom)
		{
			global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Util.View.PolygonHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetLayout (left, top, right, bottom);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.util.view']/class[@name='PolygonHelper']/method[@name='setLayout' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("setLayout", "(IIII)V", "GetSetLayout_IIIIHandler")]
		public virtual unsafe void SetLayout (int left, int top, int right, int bottom)
		{
			// The four ints are placed in signature order: left, top, right, bottom. Reordering
			// them would give Java swapped bounds.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (left);
			__args [1] = new JniArgumentValue (top);
			__args [2] = new JniArgumentValue (right);
			__args [3] = new JniArgumentValue (bottom);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setLayout.(IIII)V", this, __args);
		}
		
		/// <summary>
		/// Handler for setRotation, whose callback shape carries one int.
		/// </summary>
		static Delegate GetSetRotation_IHandler ()
		{
			if (cb_setRotation_I == null)
				cb_setRotation_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRotation_I);
			return cb_setRotation_I;
		}

		/// <summary>
		/// Forwards the degrees value from Java to the virtual SetRotation without changing it.
		/// </summary>
		static void n_SetRotation_I (IntPtr jnienv, IntPtr native__this, int degrees)
		{
			global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Util.View.PolygonHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetRotation (degrees);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.util.view']/class[@name='PolygonHelper']/method[@name='setRotation' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setRotation", "(I)V", "GetSetRotation_IHandler")]
		public virtual unsafe void SetRotation (int degrees)
		{
			// The degrees value is handed to Java unchanged; no range check or normalization
			// happens here.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (degrees);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setRotation.(I)V", this, __args);
		}
		
		/// <summary>
		/// Member table for the Java class. Every "name.signature" string in PolygonHelper is
		/// resolved through it, and it caches the lookups.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/util/view/PolygonHelper", typeof (PolygonHelper));
		
		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.util.view']/class[@name='PolygonHelper.Edge']"
		[global::Android.Runtime.Register ("io/lorvovo/sdk/util/view/PolygonHelper$Edge", DoNotGenerateAcw=true)]
		public class Edge : global::Java.Lang.Object {
			/// <summary>
			/// Cached callback delegates for Edge's three overridable members, filled on first
			/// request by their handlers.
			/// </summary>
			static Delegate cb_getAngleInDegrees;
			static Delegate cb_isHorizontal;
			static Delegate cb_getHandle;
			// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.util.view']/class[@name='PolygonHelper.Edge']/field[@name='edgeLine']"
			[Register ("edgeLine")]
			public global::IO.Lorvovo.Sdk.Util.View.PolygonHelper.Line EdgeLine {
				// Each read fetches the Java field edgeLine again. Nothing is cached on the
				// managed side, so changes made from Java are seen at once.
				get {
					const string __id = "edgeLine.Lio/lorvovo/sdk/util/view/PolygonHelper$Line;";
					// The __id string has the form "name.JNI type descriptor". A mismatch with the
					// Java field fails only at run time.
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					// TransferLocalRef hands the reference from GetObjectValue to the returned
					// Line wrapper, so this getter frees nothing.
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Util.View.PolygonHelper.Line> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Setting stores a reference to value's Java object in the Java field; the managed
				// object itself is not copied into Edge.
				set {
					const string __id = "edgeLine.Lio/lorvovo/sdk/util/view/PolygonHelper$Line;";
					// The temporary local reference exists only to pass the value into SetValue.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						// The Java field keeps its own reference to the object, so deleting the
						// local reference afterwards does not clear it.
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						// Frees the temporary local reference even when SetValue throws.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.util.view']/class[@name='PolygonHelper.Edge']/field[@name='isDetectedLine']"
			[Register ("isDetectedLine")]
			public bool IsDetectedLine {
				// Primitive boolean field read and written by value. It needs no reference
				// handling, unlike the object-typed fields.
				get {
					// "Z" is the JNI descriptor for a Java boolean field.
					const string __id = "isDetectedLine.Z";
					return _members.InstanceFields.GetBooleanValue (__id, this);
				}
				// Writes straight to the Java field, so the change is visible to Java code at
				// once.
				set {
					const string __id = "isDetectedLine.Z";
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.util.view']/class[@name='PolygonHelper.Edge']/field[@name='lineA']"
			[Register ("lineA")]
			public global::IO.Lorvovo.Sdk.Util.View.PolygonHelper.Line LineA {
				// Same getter and setter pattern as EdgeLine, for the Java field lineA of type
				// Line.
				get {
					const string __id = "lineA.Lio/lorvovo/sdk/util/view/PolygonHelper$Line;";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Util.View.PolygonHelper.Line> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "lineA.Lio/lorvovo/sdk/util/view/PolygonHelper$Line;";
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.util.view']/class[@name='PolygonHelper.Edge']/field[@name='lineB']"
			[Register ("lineB")]
			public global::IO.Lorvovo.Sdk.Util.View.PolygonHelper.Line LineB {
				// Same pattern as LineA, for the Java field lineB.
				get {
					const string __id = "lineB.Lio/lorvovo/sdk/util/view/PolygonHelper$Line;";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Util.View.PolygonHelper.Line> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "lineB.Lio/lorvovo/sdk/util/view/PolygonHelper$Line;";
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.util.view']/class[@name='PolygonHelper.Edge']/field[@name='pointA']"
			[Register ("pointA")]
			public global::Android.Graphics.PointF PointA {
				// PointF fields use the same ownership rules as the Line fields: the getter adopts
				// the returned local reference, and the setter frees its temporary one.
				get {
					const string __id = "pointA.Landroid/graphics/PointF;";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "pointA.Landroid/graphics/PointF;";
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.util.view']/class[@name='PolygonHelper.Edge']/field[@name='pointB']"
			[Register ("pointB")]
			public global::Android.Graphics.PointF PointB {
				get {
					const string __id = "pointB.Landroid/graphics/PointF;";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "pointB.Landroid/graphics/PointF;";
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.util.view']/class[@name='PolygonHelper.Edge']/field[@name='pointFarA']"
			[Register ("pointFarA")]
			public global::Android.Graphics.PointF PointFarA {
				// Same PointF field pattern, for pointFarA.
				get {
					const string __id = "pointFarA.Landroid/graphics/PointF;";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "pointFarA.Landroid/graphics/PointF;";
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.util.view']/class[@name='PolygonHelper.Edge']/field[@name='pointFarB']"
			[Register ("pointFarB")]
			public global::Android.Graphics.PointF PointFarB {
				// Same PointF field pattern, for pointFarB.
				get {
					const string __id = "pointFarB.Landroid/graphics/PointF;";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "pointFarB.Landroid/graphics/PointF;";
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.util.view']/class[@name='PolygonHelper.Edge']/field[@name='prevX']"
			[Register ("prevX")]
			public float PrevX {
				// Float field accessed by value with the "F" descriptor, so it needs no reference
				// handling.
				get {
					const string __id = "prevX.F";
					return _members.InstanceFields.GetSingleValue (__id, this);
				}
				set {
					const string __id = "prevX.F";
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.util.view']/class[@name='PolygonHelper.Edge']/field[@name='prevY']"
			[Register ("prevY")]
			public float PrevY {
				get {
					const string __id = "prevY.F";
					return _members.InstanceFields.GetSingleValue (__id, this);
				}
				set {
					const string __id = "prevY.F";
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			/// <summary>
			/// Raw JNI handle of the nested Java class PolygonHelper$Edge, taken from Edge's own
			/// member table.
			/// </summary>
			internal static new nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
			
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
			
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java Edge that already exists; transfer says whether this wrapper owns
			/// javaReference.
			/// </summary>
			protected Edge (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.util.view']/class[@name='PolygonHelper.Edge']/constructor[@name='PolygonHelper.Edge' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Edge ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as PolygonHelper's constructor: a handle that is already set means
				// the Java Edge exists and must not be created again.
				if (Handle != IntPtr.Zero)
					return;
				
				// Uses the runtime type so that a managed subclass of Edge gets its matching Java
				// instance.
				var __llo = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__llo.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Handler for getAngleInDegrees. The Java getter is exposed as the AngleInDegrees
			/// property, and the handler is referenced from that property's getter Register
			/// attribute.
			/// </summary>
			static Delegate GetGetAngleInDegreesHandler ()
			{
				if (cb_getAngleInDegrees == null)
					cb_getAngleInDegrees = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetAngleInDegrees);
				return cb_getAngleInDegrees;
			}

			/// <summary>
			/// Callback for Java calling getAngleInDegrees on a managed subclass. It reads the
			/// virtual property, so an override of the property supplies the value.
			/// </summary>
			static float n_GetAngleInDegrees (IntPtr jnienv, IntPtr native__this)
			{
				global::IO.Lorvovo.Sdk.Util.View.PolygonHelper.Edge __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Util.View.PolygonHelper.Edge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.AngleInDegrees;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.util.view']/class[@name='PolygonHelper.Edge']/method[@name='getAngleInDegrees' and count(parameter)=0]"
			public virtual unsafe float AngleInDegrees {
				// The Register attribute sits on the get accessor rather than the property,
				// because the accessor is what maps to the Java method.
				[Register ("getAngleInDegrees", "()F", "GetGetAngleInDegreesHandler")]
				get {
					const string __id = "getAngleInDegrees.()F";
					try {
						// A float comes back by value from the Java method, so there is no
						// reference to adopt or free.
						var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			/// <summary>
			/// Handler for isHorizontal, exposed as the IsHorizontal property.
			/// </summary>
			static Delegate GetIsHorizontalHandler ()
			{
				if (cb_isHorizontal == null)
					cb_isHorizontal = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsHorizontal);
				return cb_isHorizontal;
			}

			static bool n_IsHorizontal (IntPtr jnienv, IntPtr native__this)
			{
				global::IO.Lorvovo.Sdk.Util.View.PolygonHelper.Edge __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Util.View.PolygonHelper.Edge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsHorizontal;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.util.view']/class[@name='PolygonHelper.Edge']/method[@name='isHorizontal' and count(parameter)=0]"
			public virtual unsafe bool IsHorizontal {
				// Like AngleInDegrees, registration is on the get accessor, which maps to the Java
				// method isHorizontal.
				[Register ("isHorizontal", "()Z", "GetIsHorizontalHandler")]
				get {
					const string __id = "isHorizontal.()Z";
					try {
						// The Java boolean result is returned directly.
						var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			/// <summary>
			/// Handler for getHandle. The _JniMarshal_PP_L shape takes no arguments and returns a
			/// reference.
			/// </summary>
			static Delegate GetGetHandleHandler ()
			{
				if (cb_getHandle == null)
					cb_getHandle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHandle);
				return cb_getHandle;
			}

			static IntPtr n_GetHandle (IntPtr jnienv, IntPtr native__this)
			{
				global::IO.Lorvovo.Sdk.Util.View.PolygonHelper.Edge __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Util.View.PolygonHelper.Edge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The override's PointF is returned to Java as a new local reference, which the
				// Java caller then owns.
				return JNIEnv.ToLocalJniHandle (__this.GetHandle ());
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.util.view']/class[@name='PolygonHelper.Edge']/method[@name='getHandle' and count(parameter)=0]"
			[Register ("getHandle", "()Landroid/graphics/PointF;", "GetGetHandleHandler")]
			public virtual unsafe global::Android.Graphics.PointF GetHandle ()
			{
				// The managed name GetHandle maps to the Java method getHandle, which returns a
				// PointF.
				const string __id = "getHandle.()Landroid/graphics/PointF;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The returned local reference passes to the PointF wrapper
					// (TransferLocalRef), which then owns it.
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			
			/// <summary>
			/// Member table for PolygonHelper$Edge, separate from the outer class's table. Edge's
			/// field and method ids resolve only against this one.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/util/view/PolygonHelper$Edge", typeof (PolygonHelper.Edge));
			
		}
		
		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.util.view']/class[@name='PolygonHelper.Line']"
		[global::Android.Runtime.Register ("io/lorvovo/sdk/util/view/PolygonHelper$Line", DoNotGenerateAcw=true)]
		public class Line : global::Java.Lang.Object {
			/// <summary>
			/// Cached callback delegates for Line's three overridable methods.
			/// </summary>
			static Delegate cb_calculateLine_Landroid_graphics_PointF_Landroid_graphics_PointF_;
			static Delegate cb_getDistanceToPoint_Landroid_graphics_PointF_;
			static Delegate cb_getIntersectionPoint_Lio_lorvovo_sdk_util_view_PolygonHelper_Line_;
			internal static new nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
			
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
			
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Line; transfer decides whether this wrapper owns the
			/// reference.
			/// </summary>
			protected Line (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.util.view']/class[@name='PolygonHelper.Line']/constructor[@name='PolygonHelper.Line' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Line ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creating a Java object when this peer already has one attached.
				if (Handle != IntPtr.Zero)
					return;
				
				var __llo = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__llo.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Handler for calculateLine; the _JniMarshal_PPLL_V shape carries two PointF
			/// references and returns nothing.
			/// </summary>
			static Delegate GetCalculateLine_Landroid_graphics_PointF_Landroid_graphics_PointF_Handler ()
			{
				if (cb_calculateLine_Landroid_graphics_PointF_Landroid_graphics_PointF_ == null)
					cb_calculateLine_Landroid_graphics_PointF_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_CalculateLine_Landroid_graphics_PointF_Landroid_graphics_PointF_);
				return cb_calculateLine_Landroid_graphics_PointF_Landroid_graphics_PointF_;
			}

			/// <summary>
			/// Callback for Java calling calculateLine on a managed subclass. Both PointF handles
			/// are borrowed, so nothing is freed here.
			/// </summary>
			static void n_CalculateLine_Landroid_graphics_PointF_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_start, IntPtr native_end)
			{
				global::IO.Lorvovo.Sdk.Util.View.PolygonHelper.Line __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Util.View.PolygonHelper.Line> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the borrowed start and end handles as managed PointF objects for the
				// override.
				global::Android.Graphics.PointF start = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_start, JniHandleOwnership.DoNotTransfer);
				global::Android.Graphics.PointF end = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_end, JniHandleOwnership.DoNotTransfer);
				__this.CalculateLine (start, end);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.util.view']/class[@name='PolygonHelper.Line']/method[@name='calculateLine' and count(parameter)=2 and parameter[1][@type='android.graphics.PointF'] and parameter[2][@type='android.graphics.PointF']]"
			[Register ("calculateLine", "(Landroid/graphics/PointF;Landroid/graphics/PointF;)V", "GetCalculateLine_Landroid_graphics_PointF_Landroid_graphics_PointF_Handler")]
			public virtual unsafe void CalculateLine (global::Android.Graphics.PointF start, global::Android.Graphics.PointF end)
			{
				// No new local references are created here; the existing handles of start and end
				// are passed directly. The finally block therefore only has to keep the arguments
				// alive.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// A null start is sent as a zero handle, which Java receives as a null
					// argument. The same rule applies to end below.
					__args [0] = new JniArgumentValue (start == null ? IntPtr.Zero : ((global::Java.Lang.Object) start).Handle);
					__args [1] = new JniArgumentValue (end == null ? IntPtr.Zero : ((global::Java.Lang.Object) end).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("calculateLine.(Landroid/graphics/PointF;Landroid/graphics/PointF;)V", this, __args);
				} finally {
					// Only the raw handles went into __args, so the managed PointF objects must be
					// kept alive until Java returns, or their handles could be released during the
					// call.
					global::System.GC.KeepAlive (start);
					global::System.GC.KeepAlive (end);
				}
			}

			static Delegate GetGetDistanceToPoint_Landroid_graphics_PointF_Handler ()
			{
				if (cb_getDistanceToPoint_Landroid_graphics_PointF_ == null)
					cb_getDistanceToPoint_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_D) n_GetDistanceToPoint_Landroid_graphics_PointF_);
				return cb_getDistanceToPoint_Landroid_graphics_PointF_;
			}

			/// <summary>
			/// Callback for getDistanceToPoint. The double result returns to Java by value.
			/// </summary>
			static double n_GetDistanceToPoint_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_point)
			{
				global::IO.Lorvovo.Sdk.Util.View.PolygonHelper.Line __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Util.View.PolygonHelper.Line> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Graphics.PointF point = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_point, JniHandleOwnership.DoNotTransfer);
				// Forwards the wrapped point to the virtual method and returns its double
				// unchanged.
				return __this.GetDistanceToPoint (point);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.util.view']/class[@name='PolygonHelper.Line']/method[@name='getDistanceToPoint' and count(parameter)=1 and parameter[1][@type='android.graphics.PointF']]"
			[Register ("getDistanceToPoint", "(Landroid/graphics/PointF;)D", "GetGetDistanceToPoint_Landroid_graphics_PointF_Handler")]
			public virtual unsafe double GetDistanceToPoint (global::Android.Graphics.PointF point)
			{
				// The point's existing handle is passed directly, as in CalculateLine; null
				// becomes a zero handle.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (point == null ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
					// The Java method returns a double ("D" descriptor), which is passed back as
					// is.
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod ("getDistanceToPoint.(Landroid/graphics/PointF;)D", this, __args);
					return __rm;
				} finally {
					global::System.GC.KeepAlive (point);
				}
			}

			/// <summary>
			/// Handler for getIntersectionPoint; it takes one Line reference and returns a PointF
			/// reference.
			/// </summary>
			static Delegate GetGetIntersectionPoint_Lio_lorvovo_sdk_util_view_PolygonHelper_Line_Handler ()
			{
				if (cb_getIntersectionPoint_Lio_lorvovo_sdk_util_view_PolygonHelper_Line_ == null)
					cb_getIntersectionPoint_Lio_lorvovo_sdk_util_view_PolygonHelper_Line_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetIntersectionPoint_Lio_lorvovo_sdk_util_view_PolygonHelper_Line_);
				return cb_getIntersectionPoint_Lio_lorvovo_sdk_util_view_PolygonHelper_Line_;
			}

			/// <summary>
			/// Callback for Java calling getIntersectionPoint on a managed subclass. The line
			/// handle is borrowed, so it is not freed here.
			/// </summary>
			static IntPtr n_GetIntersectionPoint_Lio_lorvovo_sdk_util_view_PolygonHelper_Line_ (IntPtr jnienv, IntPtr native__this, IntPtr native_line)
			{
				global::IO.Lorvovo.Sdk.Util.View.PolygonHelper.Line __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Util.View.PolygonHelper.Line> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::IO.Lorvovo.Sdk.Util.View.PolygonHelper.Line line = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Util.View.PolygonHelper.Line> (native_line, JniHandleOwnership.DoNotTransfer);
				// The PointF from the override is returned to Java as a new local reference.
				return JNIEnv.ToLocalJniHandle (__this.GetIntersectionPoint (line));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.util.view']/class[@name='PolygonHelper.Line']/method[@name='getIntersectionPoint' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.util.view.PolygonHelper.Line']]"
			[Register ("getIntersectionPoint", "(Lio/lorvovo/sdk/util/view/PolygonHelper$Line;)Landroid/graphics/PointF;", "GetGetIntersectionPoint_Lio_lorvovo_sdk_util_view_PolygonHelper_Line_Handler")]
			public virtual unsafe global::Android.Graphics.PointF GetIntersectionPoint (global::IO.Lorvovo.Sdk.Util.View.PolygonHelper.Line line)
			{
				// The other line's existing handle is passed directly, so only KeepAlive is needed
				// in finally.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null line is sent to Java as a null argument through the zero handle.
					__args [0] = new JniArgumentValue (line == null ? IntPtr.Zero : ((global::Java.Lang.Object) line).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getIntersectionPoint.(Lio/lorvovo/sdk/util/view/PolygonHelper$Line;)Landroid/graphics/PointF;", this, __args);
					// The PointF wrapper takes over the returned local reference through
					// TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (line);
				}
			}
			
			/// <summary>
			/// Member table for PolygonHelper$Line; Line's method ids are resolved and cached only
			/// against it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/util/view/PolygonHelper$Line", typeof (PolygonHelper.Line));
		}
	}
}
