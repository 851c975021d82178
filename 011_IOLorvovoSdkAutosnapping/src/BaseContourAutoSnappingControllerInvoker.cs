/*
 * Concrete subclass of the abstract controller, used to wrap a Java instance when no managed
 * subclass exists for it. It implements the abstract Detach by forwarding to whichever Java class
 * implements detach.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Autosnapping
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.autosnapping']/class[@name='BaseContourAutoSnappingController']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/autosnapping/BaseContourAutoSnappingController", DoNotGenerateAcw=true)]
	internal class BaseContourAutoSnappingControllerInvoker : BaseContourAutoSnappingController {
		/// <summary>
		/// Its only constructor takes an existing handle, so this type wraps Java objects and never
		/// creates new ones.
		/// </summary>
		public BaseContourAutoSnappingControllerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Returns this type's own member table, which is bound to the same Java class as the base
		/// controller.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1201:Do not expose generic lists", Justification = "Required to supply @ in javadoc")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker as the managed type paired with its member table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Separate member table for the same Java class, tied to this managed type so
		/// ThresholdType reports the invoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/autosnapping/BaseContourAutoSnappingController", typeof (BaseContourAutoSnappingControllerInvoker));

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.autosnapping']/class[@name='BaseContourAutoSnappingController']/method[@name='detach' and count(parameter)=0]"
		[Register ("detach", "()V", "GetDetachHandler")]
		public override unsafe void Detach ()
		{
			// InvokeAbstractVoidMethod dispatches virtually, reaching the concrete Java class's
			// detach.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("detach.()V", this, null);
		}

	}
}
