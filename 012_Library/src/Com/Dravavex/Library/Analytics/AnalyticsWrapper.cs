/*
 * Lets managed code call a Java analytics class through JNI. Every member builds a key from the
 * Java method name and its JNI signature, then calls through the shared static _members table,
 * with arguments packed into JniArgumentValue slots. Instance wraps whatever Java's getInstance
 * returns in a managed peer. Five virtual methods send a Parameter array to Java. Each also has a
 * handler factory and a native callback, so Java can call into an override in a managed subclass,
 * and any changes to array elements are copied back both ways. Four static helpers pass a Context
 * handle to read or write an upload timestamp and a cleaned flag.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dravavex.Library.Analytics {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dravavex.library.analytics']/class[@name='AnalyticsWrapper']"
	[global::Android.Runtime.Register ("com/dravavex/library/analytics/AnalyticsWrapper", DoNotGenerateAcw=true)]
	public class AnalyticsWrapper : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.analytics']/class[@name='AnalyticsWrapper']/method[@name='getInstance' and count(parameter)=0]"
		public unsafe static global::Com.Dravavex.Library.Analytics.AnalyticsWrapper Instance {
			// The signature has no parameters and returns the Java class itself, so the getter
			// calls a static Java method with an empty argument list.
			[Register ("getInstance", "()Lcom/dravavex/library/analytics/AnalyticsWrapper;", "")]
			get {
				// The key is the method name, a dot, and the exact JNI signature, and _members
				// resolves the Java method from it. If either part differs from the Java class,
				// lookup fails at run time with no compile-time check.
				const string __id = "getInstance.()Lcom/dravavex/library/analytics/AnalyticsWrapper;";
				try {
					// A null argument pointer fits the zero-parameter signature. The call returns
					// a JNI local reference that must be handed off or released.
					global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// TransferLocalRef gives the local reference to the wrapper, which releases
					// it, so there is no DeleteLocalRef here. A null Java result yields a null
					// managed value rather than a peer.
					return global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Analytics.AnalyticsWrapper> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.analytics']/class[@name='AnalyticsWrapper']/method[@name='catchApiUsage' and count(parameter)=1 and parameter[1][@type='com.dravavex.library.analytics.model.Api.Parameter[]']]"
		[Register ("catchApiUsage", "([Lcom/dravavex/library/analytics/model/Api$Parameter;)V", "GetCatchApiUsage_arrayLcom_dravavex_library_analytics_model_Api_Parameter_Handler")]
		public unsafe virtual void CatchApiUsage (params global::Com.Dravavex.Library.Analytics.Model.Api.Parameter[] parameters)
		{
			// The signature `([L...Api$Parameter;)V` means one array of the nested Java class
			// Api.Parameter and a void return, which matches the managed params array.
			const string __id = "catchApiUsage.([Lcom/dravavex/library/analytics/model/Api$Parameter;)V";
			// Copies the managed elements into a new Java array held as a local reference. Java
			// works on that copy and not on the managed array.
			IntPtr native_parameters = global::Android.Runtime.JNIEnv.NewArray (parameters);
			try {
				// One stack slot matches the single JNI parameter. It lives only until this method
				// returns, so no heap allocation or cleanup is needed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_parameters);
				// Called on a plain AnalyticsWrapper, the dispatch is virtual. Called on a managed
				// subclass, it runs the Java implementation directly, so a subclass calling base
				// does not loop back through the native callback into its own override.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// This runs in finally, so the local reference is freed even when the Java call
				// throws. Without it, repeated calls could exhaust the JNI local reference table.
				if (parameters != null) {
					// Java may replace elements of the array it received. Copying back makes those
					// changes visible in the caller's managed array before the Java copy is
					// deleted.
					global::Android.Runtime.JNIEnv.CopyArray (native_parameters, parameters);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_parameters);
				}
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Holds the delegate that is registered as the native implementation. Keeping it in a
		/// static field stops the garbage collector from reclaiming it while Java can still call
		/// through it.
		/// </summary>
		static Delegate cb_catchApiUsage_arrayLcom_dravavex_library_analytics_model_Api_Parameter_;
#pragma warning restore 0169

		/// <summary>
		/// The Register attribute on CatchApiUsage names this factory. The runtime calls it when it
		/// binds the Java method to managed code for a subclass that overrides CatchApiUsage.
		/// </summary>
		static Delegate GetCatchApiUsage_arrayLcom_dravavex_library_analytics_model_Api_Parameter_Handler ()
		{
			// The delegate is built on first request and reused afterwards.
			// JNINativeWrapper.CreateDelegate wraps the callback so that managed exceptions are
			// handled at the JNI boundary instead of crossing into Java unmanaged.
			if (cb_catchApiUsage_arrayLcom_dravavex_library_analytics_model_Api_Parameter_ == null)
				cb_catchApiUsage_arrayLcom_dravavex_library_analytics_model_Api_Parameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CatchApiUsage_arrayLcom_dravavex_library_analytics_model_Api_Parameter_);
			return cb_catchApiUsage_arrayLcom_dravavex_library_analytics_model_Api_Parameter_;
		}

		/// <summary>
		/// This is the entry point Java calls. It receives the JNI environment, the handle of the
		/// Java object, and the handle of the array argument, all borrowed from the calling frame.
		/// </summary>
		static void n_CatchApiUsage_arrayLcom_dravavex_library_analytics_model_Api_Parameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parameters)
		{
			// DoNotTransfer is used because the Java caller still owns these handles. Taking them
			// over would release references that the JNI frame will release itself.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Analytics.AnalyticsWrapper> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Builds a managed array from the Java array's elements. A null Java array gives a
			// null managed array, and the later null check covers that case.
			var parameters = (global::Com.Dravavex.Library.Analytics.Model.Api.Parameter[]) global::Android.Runtime.JNIEnv.GetArray (native_parameters, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Dravavex.Library.Analytics.Model.Api.Parameter));
			// This is a virtual call, so it reaches the managed subclass override that caused the
			// callback to be registered.
			__this.CatchApiUsage (parameters);
			// Writes any changes the override made to the elements back into the Java array, so
			// the Java caller sees them too. This mirrors the copy back in CatchApiUsage.
			if (parameters != null)
				global::Android.Runtime.JNIEnv.CopyArray (parameters, native_parameters);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.analytics']/class[@name='AnalyticsWrapper']/method[@name='catchApiUsageAsync' and count(parameter)=1 and parameter[1][@type='com.dravavex.library.analytics.model.Api.Parameter[]']]"
		[Register ("catchApiUsageAsync", "([Lcom/dravavex/library/analytics/model/Api$Parameter;)V", "GetCatchApiUsageAsync_arrayLcom_dravavex_library_analytics_model_Api_Parameter_Handler")]
		public unsafe virtual void CatchApiUsageAsync (params global::Com.Dravavex.Library.Analytics.Model.Api.Parameter[] parameters)
		{
			// Same marshaling as CatchApiUsage, with a different Java method name and an identical
			// signature. The method is void, so this call returns nothing to wait on or observe.
			const string __id = "catchApiUsageAsync.([Lcom/dravavex/library/analytics/model/Api$Parameter;)V";
			// Produces a Java copy of the array as a local reference, which is released in the
			// finally block below.
			IntPtr native_parameters = global::Android.Runtime.JNIEnv.NewArray (parameters);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_parameters);
				// Uses the same virtual or direct dispatch as CatchApiUsage, so a managed override
				// calling base reaches the Java implementation.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copies back and releases only when a managed array was supplied. Otherwise there
				// is nothing to copy back into.
				if (parameters != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_parameters, parameters);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_parameters);
				}
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// A separate cached delegate keeps this callback reachable independently of the other four
		/// methods.
		/// </summary>
		static Delegate cb_catchApiUsageAsync_arrayLcom_dravavex_library_analytics_model_Api_Parameter_;
#pragma warning restore 0169

		/// <summary>
		/// Named in the Register attribute of CatchApiUsageAsync and used only when a managed
		/// subclass overrides that method.
		/// </summary>
		static Delegate GetCatchApiUsageAsync_arrayLcom_dravavex_library_analytics_model_Api_Parameter_Handler ()
		{
			if (cb_catchApiUsageAsync_arrayLcom_dravavex_library_analytics_model_Api_Parameter_ == null)
				cb_catchApiUsageAsync_arrayLcom_dravavex_library_analytics_model_Api_Parameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CatchApiUsageAsync_arrayLcom_dravavex_library_analytics_model_Api_Parameter_);
			return cb_catchApiUsageAsync_arrayLcom_dravavex_library_analytics_model_Api_Parameter_;
		}

		/// <summary>
		/// The Java-to-managed path for CatchApiUsageAsync. It uses borrowed handles, as in the
		/// CatchApiUsage callback.
		/// </summary>
		static void n_CatchApiUsageAsync_arrayLcom_dravavex_library_analytics_model_Api_Parameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parameters)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Analytics.AnalyticsWrapper> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var parameters = (global::Com.Dravavex.Library.Analytics.Model.Api.Parameter[]) global::Android.Runtime.JNIEnv.GetArray (native_parameters, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Dravavex.Library.Analytics.Model.Api.Parameter));
			// Reaches the managed override. Its element changes are then written back to the Java
			// array.
			__this.CatchApiUsageAsync (parameters);
			if (parameters != null)
				global::Android.Runtime.JNIEnv.CopyArray (parameters, native_parameters);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.analytics']/class[@name='AnalyticsWrapper']/method[@name='catchDeprecatedApiUsage' and count(parameter)=1 and parameter[1][@type='com.dravavex.library.analytics.model.Api.Parameter[]']]"
		[Register ("catchDeprecatedApiUsage", "([Lcom/dravavex/library/analytics/model/Api$Parameter;)V", "GetCatchDeprecatedApiUsage_arrayLcom_dravavex_library_analytics_model_Api_Parameter_Handler")]
		public unsafe virtual void CatchDeprecatedApiUsage (params global::Com.Dravavex.Library.Analytics.Model.Api.Parameter[] parameters)
		{
			// The key targets catchDeprecatedApiUsage with the shared Parameter-array signature.
			// The name must match the Java method exactly.
			const string __id = "catchDeprecatedApiUsage.([Lcom/dravavex/library/analytics/model/Api$Parameter;)V";
			// Creates the Java array copy that the finally block below releases.
			IntPtr native_parameters = global::Android.Runtime.JNIEnv.NewArray (parameters);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_parameters);
				// Same dispatch rule as CatchApiUsage, so a managed override can call base without
				// recursing.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// This null guard protects both CopyArray and DeleteLocalRef when there is no
				// managed array.
				if (parameters != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_parameters, parameters);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_parameters);
				}
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Keeps this method's callback delegate alive for as long as Java may use it.
		/// </summary>
		static Delegate cb_catchDeprecatedApiUsage_arrayLcom_dravavex_library_analytics_model_Api_Parameter_;
#pragma warning restore 0169

		/// <summary>
		/// Named by the Register attribute of CatchDeprecatedApiUsage and called when an override
		/// is registered.
		/// </summary>
		static Delegate GetCatchDeprecatedApiUsage_arrayLcom_dravavex_library_analytics_model_Api_Parameter_Handler ()
		{
			if (cb_catchDeprecatedApiUsage_arrayLcom_dravavex_library_analytics_model_Api_Parameter_ == null)
				cb_catchDeprecatedApiUsage_arrayLcom_dravavex_library_analytics_model_Api_Parameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CatchDeprecatedApiUsage_arrayLcom_dravavex_library_analytics_model_Api_Parameter_);
			return cb_catchDeprecatedApiUsage_arrayLcom_dravavex_library_analytics_model_Api_Parameter_;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides CatchDeprecatedApiUsage.
		/// </summary>
		static void n_CatchDeprecatedApiUsage_arrayLcom_dravavex_library_analytics_model_Api_Parameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parameters)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Analytics.AnalyticsWrapper> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var parameters = (global::Com.Dravavex.Library.Analytics.Model.Api.Parameter[]) global::Android.Runtime.JNIEnv.GetArray (native_parameters, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Dravavex.Library.Analytics.Model.Api.Parameter));
			// Runs the override on the wrapper for the calling Java object, which is found without
			// taking ownership of its handle.
			__this.CatchDeprecatedApiUsage (parameters);
			if (parameters != null)
				global::Android.Runtime.JNIEnv.CopyArray (parameters, native_parameters);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.analytics']/class[@name='AnalyticsWrapper']/method[@name='catchDeprecatedLoggingApiUsage' and count(parameter)=1 and parameter[1][@type='com.dravavex.library.analytics.model.Api.Parameter[]']]"
		[Register ("catchDeprecatedLoggingApiUsage", "([Lcom/dravavex/library/analytics/model/Api$Parameter;)V", "GetCatchDeprecatedLoggingApiUsage_arrayLcom_dravavex_library_analytics_model_Api_Parameter_Handler")]
		public unsafe virtual void CatchDeprecatedLoggingApiUsage (params global::Com.Dravavex.Library.Analytics.Model.Api.Parameter[] parameters)
		{
			// The key targets catchDeprecatedLoggingApiUsage with the same array signature as its
			// four siblings.
			const string __id = "catchDeprecatedLoggingApiUsage.([Lcom/dravavex/library/analytics/model/Api$Parameter;)V";
			// The array is copied into Java before the call, and any changes are copied back
			// afterwards in finally.
			IntPtr native_parameters = global::Android.Runtime.JNIEnv.NewArray (parameters);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_parameters);
				// Same dispatch as CatchApiUsage, so a managed override can call base safely.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copy-back and release are skipped together when parameters is null.
				if (parameters != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_parameters, parameters);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_parameters);
				}
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the catchDeprecatedLoggingApiUsage native registration.
		/// </summary>
		static Delegate cb_catchDeprecatedLoggingApiUsage_arrayLcom_dravavex_library_analytics_model_Api_Parameter_;
#pragma warning restore 0169

		/// <summary>
		/// Named by the Register attribute of CatchDeprecatedLoggingApiUsage.
		/// </summary>
		static Delegate GetCatchDeprecatedLoggingApiUsage_arrayLcom_dravavex_library_analytics_model_Api_Parameter_Handler ()
		{
			if (cb_catchDeprecatedLoggingApiUsage_arrayLcom_dravavex_library_analytics_model_Api_Parameter_ == null)
				cb_catchDeprecatedLoggingApiUsage_arrayLcom_dravavex_library_analytics_model_Api_Parameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CatchDeprecatedLoggingApiUsage_arrayLcom_dravavex_library_analytics_model_Api_Parameter_);
			return cb_catchDeprecatedLoggingApiUsage_arrayLcom_dravavex_library_analytics_model_Api_Parameter_;
		}

		/// <summary>
		/// The callback from Java for overrides of CatchDeprecatedLoggingApiUsage. It marshals the
		/// same way as the other four callbacks.
		/// </summary>
		static void n_CatchDeprecatedLoggingApiUsage_arrayLcom_dravavex_library_analytics_model_Api_Parameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parameters)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Analytics.AnalyticsWrapper> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var parameters = (global::Com.Dravavex.Library.Analytics.Model.Api.Parameter[]) global::Android.Runtime.JNIEnv.GetArray (native_parameters, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Dravavex.Library.Analytics.Model.Api.Parameter));
			// After the override returns, its array changes are copied into the Java array.
			__this.CatchDeprecatedLoggingApiUsage (parameters);
			if (parameters != null)
				global::Android.Runtime.JNIEnv.CopyArray (parameters, native_parameters);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.analytics']/class[@name='AnalyticsWrapper']/method[@name='catchLoggingApiUsage' and count(parameter)=1 and parameter[1][@type='com.dravavex.library.analytics.model.Api.Parameter[]']]"
		[Register ("catchLoggingApiUsage", "([Lcom/dravavex/library/analytics/model/Api$Parameter;)V", "GetCatchLoggingApiUsage_arrayLcom_dravavex_library_analytics_model_Api_Parameter_Handler")]
		public unsafe virtual void CatchLoggingApiUsage (params global::Com.Dravavex.Library.Analytics.Model.Api.Parameter[] parameters)
		{
			// The key targets catchLoggingApiUsage, the last of the five Parameter-array methods.
			const string __id = "catchLoggingApiUsage.([Lcom/dravavex/library/analytics/model/Api$Parameter;)V";
			// The Java copy of the array is held as a local reference until the finally block
			// below.
			IntPtr native_parameters = global::Android.Runtime.JNIEnv.NewArray (parameters);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_parameters);
				// Same dispatch rule as CatchApiUsage.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// This guard keeps copy-back and deletion from running without a managed array.
				if (parameters != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_parameters, parameters);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_parameters);
				}
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the catchLoggingApiUsage native registration.
		/// </summary>
		static Delegate cb_catchLoggingApiUsage_arrayLcom_dravavex_library_analytics_model_Api_Parameter_;
#pragma warning restore 0169

		/// <summary>
		/// Named by the Register attribute of CatchLoggingApiUsage.
		/// </summary>
		static Delegate GetCatchLoggingApiUsage_arrayLcom_dravavex_library_analytics_model_Api_Parameter_Handler ()
		{
			if (cb_catchLoggingApiUsage_arrayLcom_dravavex_library_analytics_model_Api_Parameter_ == null)
				cb_catchLoggingApiUsage_arrayLcom_dravavex_library_analytics_model_Api_Parameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CatchLoggingApiUsage_arrayLcom_dravavex_library_analytics_model_Api_Parameter_);
			return cb_catchLoggingApiUsage_arrayLcom_dravavex_library_analytics_model_Api_Parameter_;
		}

		/// <summary>
		/// The Java-to-managed callback for overrides of CatchLoggingApiUsage, using borrowed
		/// handles.
		/// </summary>
		static void n_CatchLoggingApiUsage_arrayLcom_dravavex_library_analytics_model_Api_Parameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parameters)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Analytics.AnalyticsWrapper> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var parameters = (global::Com.Dravavex.Library.Analytics.Model.Api.Parameter[]) global::Android.Runtime.JNIEnv.GetArray (native_parameters, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Dravavex.Library.Analytics.Model.Api.Parameter));
			// The override's changes to array elements flow back to Java through the CopyArray
			// call that follows.
			__this.CatchLoggingApiUsage (parameters);
			if (parameters != null)
				global::Android.Runtime.JNIEnv.CopyArray (parameters, native_parameters);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.analytics']/class[@name='AnalyticsWrapper']/method[@name='getLastUploadedAt' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getLastUploadedAt", "(Landroid/content/Context;)J", "")]
		public unsafe static long GetLastUploadedAt (global::Android.Content.Context context)
		{
			// Static method: no instance is needed, and the Context is the only argument.
			const string __id = "getLastUploadedAt.(Landroid/content/Context;)J";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context becomes a null JNI handle, so Java receives null. How Java
				// handles that is decided on the Java side.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The J return type in the signature is a Java long, so the 64-bit invoke variant
				// is used and its value is returned unchanged.
				var __rm = _members.StaticMethods.InvokeInt64Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.analytics']/class[@name='AnalyticsWrapper']/method[@name='haveBeenCleanedBefore' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("haveBeenCleanedBefore", "(Landroid/content/Context;)Z", "")]
		public unsafe static bool HaveBeenCleanedBefore (global::Android.Content.Context context)
		{
			// The Z in the signature is a Java boolean return, paired with a single Context
			// argument.
			const string __id = "haveBeenCleanedBefore.(Landroid/content/Context;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The Context is passed by handle only. No reference is created or released here,
				// so the caller's Context peer must stay alive for the duration of the call.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The boolean invoke variant converts the JNI boolean into a managed bool.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.analytics']/class[@name='AnalyticsWrapper']/method[@name='setBeingCleaned' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='android.content.Context']]"
		[Register ("setBeingCleaned", "(ZLandroid/content/Context;)V", "")]
		public unsafe static void SetBeingCleaned (bool isCleaned, global::Android.Content.Context context)
		{
			// The argument order in the signature is boolean then Context, and the slots below
			// must follow that order.
			const string __id = "setBeingCleaned.(ZLandroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 carries the flag as a JNI boolean. Swapping the slots would not match the
				// signature.
				__args [0] = new JniArgumentValue (isCleaned);
				__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.analytics']/class[@name='AnalyticsWrapper']/method[@name='setLastUploadedAt' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='android.content.Context']]"
		[Register ("setLastUploadedAt", "(JLandroid/content/Context;)V", "")]
		public unsafe static void SetLastUploadedAt (long analyticsUploadedAt, global::Android.Content.Context context)
		{
			// The signature takes a Java long followed by a Context, which matches the managed
			// parameter order.
			const string __id = "setLastUploadedAt.(JLandroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The long value is passed unchanged. This file applies no unit or range check.
				__args [0] = new JniArgumentValue (analyticsUploadedAt);
				__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		/// <summary>
		/// Exposes the JNI class reference held by _members. The new modifier hides any class_ref
		/// in the base type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// One table is shared by every member and instance of this class. It resolves and invokes
		/// Java methods by key, and its static initializer runs before any of them is used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dravavex/library/analytics/AnalyticsWrapper", typeof (AnalyticsWrapper));

		/// <summary>
		/// Lets the Java.Lang.Object base class reach this class's members instead of its own.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java.Lang.Object compares this against the runtime type to choose between virtual and
		/// direct JNI calls on inherited members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with ThresholdClass. A managed subclass keeps this value, which
		/// tells the base class the object is a subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object, for example from
		/// GetObject. The transfer value decides whether the new peer takes over the given handle.
		/// </summary>
		protected AnalyticsWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
