/*
 * Gives .NET code access to a Java scan-result object and its nested field and enum types through
 * JNI. IdScanResult exposes the cropped Bitmap, the list of recognized Field objects, the
 * RecognitionStatus and the DocumentType. It gets each one by invoking the matching Java getter
 * nonvirtually and wrapping the returned local reference as a managed peer. Field carries a
 * Field.Type, a source Bitmap, text, a float confidence and a validated flag, and it is the only
 * class here with a public constructor, which builds a new Java object. The three enum wrappers
 * read their constants from Java static fields on every access and forward valueOf and values to
 * Java. Each class resolves its Java class through its own static _members, and every member call
 * goes through that table.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Idcardscanner
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult']"
	[global::Android.Runtime.Register("io/lorvovo/idcardscanner/IdScanResult", DoNotGenerateAcw=true)]
	public sealed class IdScanResult : global::Java.Lang.Object
	{
		/// <summary>
		/// Exposes the JNI handle of the Java class that _members resolved, for code inside this
		/// assembly. The handle belongs to _members, so callers must use it without deleting it.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Java.Lang.Object routes its own JNI calls through this member table. Returning _members
		/// binds the base class to this Java class instead of java.lang.Object. The attributes hide
		/// the member from the debugger view and from ordinary IntelliSense lists.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this binding level stands for. It reads
		/// the same _members handle as class_ref, so the two always agree.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The .NET counterpart of ThresholdClass: the typeof(IdScanResult) that was passed to
		/// XAPeerMembers when _members was built.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java IdScanResult that already exists. transfer decides
		/// whether the wrapper takes over javaReference (TransferLocalRef) or leaves it with the
		/// caller (DoNotTransfer). Because the constructor is internal, code outside the assembly
		/// can only receive results and cannot create them.
		/// </summary>
		internal IdScanResult(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult']/method[@name='getCroppedImage' and count(parameter)=0]"
		public unsafe global::Android.Graphics.Bitmap CroppedImage
		{
			// Calls Java getCroppedImage with no arguments. GetObject with TransferLocalRef takes
			// ownership of the returned local reference, so none is left behind. A Java null gives
			// a zero handle and comes back as null, even though the property is declared
			// non-nullable.
			[global::Android.Runtime.Register("getCroppedImage", "()Landroid/graphics/Bitmap;", "")]
			get { return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getCroppedImage.()Landroid/graphics/Bitmap;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult']/method[@name='getFields' and count(parameter)=0]"
		public unsafe System.Collections.Generic.IList<global::IO.Lorvovo.Idcardscanner.IdScanResult.Field> Fields
		{
			// Wraps the java.util.List from getFields as a JavaList<Field> instead of copying it.
			// Each indexer read or enumeration step makes its own JNI call and builds a Field
			// peer. Copy the items into a .NET list before iterating them repeatedly.
			[global::Android.Runtime.Register("getFields", "()Ljava/util/List;", "")]
			get { return global::Android.Runtime.JavaList<global::IO.Lorvovo.Idcardscanner.IdScanResult.Field>.FromJniHandle(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getFields.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult']/method[@name='getStatus' and count(parameter)=0]"
		public unsafe global::IO.Lorvovo.Idcardscanner.IdScanResult.RecognitionStatus Status
		{
			// getStatus returns a RecognitionStatus enum object, which is wrapped the same way as
			// CroppedImage. A zero handle yields null.
			[global::Android.Runtime.Register("getStatus", "()Lio/lorvovo/idcardscanner/IdScanResult$RecognitionStatus;", "")]
			get { return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.RecognitionStatus>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getStatus.()Lio/lorvovo/idcardscanner/IdScanResult$RecognitionStatus;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register("component1", "()Lio/lorvovo/idcardscanner/IdScanResult$RecognitionStatus;", "")]
		public unsafe global::IO.Lorvovo.Idcardscanner.IdScanResult.RecognitionStatus Component1()
		{
			// Calls the Java method component1, a separate JNI call from getStatus that has the
			// same return type. The result is wrapped the same way as Status.
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.RecognitionStatus>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component1.()Lio/lorvovo/idcardscanner/IdScanResult$RecognitionStatus;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register("component2", "()Lio/lorvovo/idcardscanner/IdScanResult$DocumentType;", "")]
		public unsafe global::IO.Lorvovo.Idcardscanner.IdScanResult.DocumentType Component2()
		{
			// component2 returns the same Java type as getDocumentType and is invoked and wrapped
			// the same way.
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.DocumentType>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component2.()Lio/lorvovo/idcardscanner/IdScanResult$DocumentType;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register("component3", "()Ljava/util/List;", "")]
		public unsafe System.Collections.Generic.IList<global::IO.Lorvovo.Idcardscanner.IdScanResult.Field> Component3()
		{
			// The list from component3 is wrapped as a JavaList<Field>, like Fields, so element
			// reads go through JNI as well.
			return global::Android.Runtime.JavaList<global::IO.Lorvovo.Idcardscanner.IdScanResult.Field>.FromJniHandle(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component3.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult']/method[@name='component4' and count(parameter)=0]"
		[global::Android.Runtime.Register("component4", "()Landroid/graphics/Bitmap;", "")]
		public unsafe global::Android.Graphics.Bitmap Component4()
		{
			// The Bitmap from component4 is wrapped like CroppedImage, and a null Java result
			// comes back as null.
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component4.()Landroid/graphics/Bitmap;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult']/method[@name='getDocumentType' and count(parameter)=0]"
		[global::Android.Runtime.Register("getDocumentType", "()Lio/lorvovo/idcardscanner/IdScanResult$DocumentType;", "")]
		public unsafe global::IO.Lorvovo.Idcardscanner.IdScanResult.DocumentType GetDocumentType()
		{
			// Exposed as a method rather than a property like Status, but the steps are the same:
			// a nonvirtual call of getDocumentType, then GetObject taking ownership of the local
			// reference.
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.DocumentType>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getDocumentType.()Lio/lorvovo/idcardscanner/IdScanResult$DocumentType;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Holds the Java class for this JNI path and looks up the members named by the
		/// "name.signature" keys used above. Each key must match the Java declaration exactly, or
		/// the call that uses it fails. As a static readonly initializer it is assigned before any
		/// member of the class runs, even though it is declared after them.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/idcardscanner/IdScanResult", typeof (IdScanResult));

		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.DocumentType']"
		[global::Android.Runtime.Register("io/lorvovo/idcardscanner/IdScanResult$DocumentType", DoNotGenerateAcw=true)]
		public sealed class DocumentType : global::Java.Lang.Enum
		{


			// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.DocumentType']/field[@name='DeDriverLicenseBack']"
			[global::Android.Runtime.Register("DeDriverLicenseBack")]
			public static global::IO.Lorvovo.Idcardscanner.IdScanResult.DocumentType DeDriverLicenseBack {
				// Each read performs a JNI static field lookup on the Java enum class and wraps
				// the constant it finds. Nothing is cached on the .NET side, so read the value
				// once outside tight loops.
				get {
					// The key is the Java field name followed by the field's type signature. The
					// C# property only has to match the Java field through the Register attribute.
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.DocumentType>(_members.StaticFields.GetObjectValue("DeDriverLicenseBack.Lio/lorvovo/idcardscanner/IdScanResult$DocumentType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.DocumentType']/field[@name='DeDriverLicenseFront']"
			[global::Android.Runtime.Register("DeDriverLicenseFront")]
			public static global::IO.Lorvovo.Idcardscanner.IdScanResult.DocumentType DeDriverLicenseFront {
				get {
					// Read in the same way as DeDriverLicenseBack, from its own Java static field.
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.DocumentType>(_members.StaticFields.GetObjectValue("DeDriverLicenseFront.Lio/lorvovo/idcardscanner/IdScanResult$DocumentType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.DocumentType']/field[@name='DeIdBack']"
			[global::Android.Runtime.Register("DeIdBack")]
			public static global::IO.Lorvovo.Idcardscanner.IdScanResult.DocumentType DeIdBack {
				get {
					// Each read builds a wrapper around the current Java constant. The local
					// reference from GetObjectValue is released by TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.DocumentType>(_members.StaticFields.GetObjectValue("DeIdBack.Lio/lorvovo/idcardscanner/IdScanResult$DocumentType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.DocumentType']/field[@name='DeIdFront']"
			[global::Android.Runtime.Register("DeIdFront")]
			public static global::IO.Lorvovo.Idcardscanner.IdScanResult.DocumentType DeIdFront {
				get {
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.DocumentType>(_members.StaticFields.GetObjectValue("DeIdFront.Lio/lorvovo/idcardscanner/IdScanResult$DocumentType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.DocumentType']/field[@name='DePassport']"
			[global::Android.Runtime.Register("DePassport")]
			public static global::IO.Lorvovo.Idcardscanner.IdScanResult.DocumentType DePassport {
				get {
					// DePassport is looked up exactly as spelled in the Java enum, so the C# name
					// and the Java field name must stay identical here.
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.DocumentType>(_members.StaticFields.GetObjectValue("DePassport.Lio/lorvovo/idcardscanner/IdScanResult$DocumentType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.DocumentType']/field[@name='Junk']"
			[global::Android.Runtime.Register("Junk")]
			public static global::IO.Lorvovo.Idcardscanner.IdScanResult.DocumentType Junk {
				get {
					// Junk is read like the other DocumentType constants. Which scans report it is
					// decided in Java, not in this wrapper.
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.DocumentType>(_members.StaticFields.GetObjectValue("Junk.Lio/lorvovo/idcardscanner/IdScanResult$DocumentType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same role as IdScanResult.class_ref, but for the nested Java enum class resolved by
			/// this class's own _members.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Ties the Java.Lang.Enum base to the DocumentType Java class instead of
			/// java.lang.Enum.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Both threshold members read from _members, so they always describe the same class as
			/// every call in this wrapper.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Yields typeof(DocumentType), which is the type given to XAPeerMembers below.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Only the runtime creates DocumentType peers, from handles of Java constants that
			/// already exist. .NET code has no way to make a new enum value.
			/// </summary>
			internal DocumentType(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.DocumentType']/method[@name='getId' and count(parameter)=0]"
			public unsafe int Id {
				// getId returns a Java int that is marshalled directly, with no reference to
				// release. The number each constant carries is set on the Java side.
				[global::Android.Runtime.Register("getId", "()I", "")]
				get { return _members.InstanceMethods.InvokeNonvirtualInt32Method("getId.()I", this, null); }
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.DocumentType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lio/lorvovo/idcardscanner/IdScanResult$DocumentType;", "")]
			public static unsafe global::IO.Lorvovo.Idcardscanner.IdScanResult.DocumentType ValueOf(string? p0)
			{
				// Turns the name into a Java string local reference that this method owns. A null
				// name gives a zero handle, which the Java enum's valueOf rejects with
				// NullPointerException.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// Allocates one argument slot on the stack, so a call creates no managed
					// array. The slot lives only until the method returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// A static call on the enum class. Matching is exact and case-sensitive:
					// "DeIdfront" makes Java throw IllegalArgumentException, which reaches the
					// caller as a managed exception once the finally block has run.
					var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lio/lorvovo/idcardscanner/IdScanResult$DocumentType;", __args);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.DocumentType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs in finally so the string's local reference is freed whether valueOf
					// returned or threw. This keeps repeated calls from piling up local
					// references.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.DocumentType']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register("values", "()[Lio/lorvovo/idcardscanner/IdScanResult$DocumentType;", "")]
			public static unsafe global::IO.Lorvovo.Idcardscanner.IdScanResult.DocumentType[] Values()
			{
				// Java values() returns a new array in declaration order. GetArray copies it into
				// a managed DocumentType[] of peers and frees the Java array reference, so editing
				// the returned array affects nothing else.
				return (global::IO.Lorvovo.Idcardscanner.IdScanResult.DocumentType[]) JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lio/lorvovo/idcardscanner/IdScanResult$DocumentType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Lorvovo.Idcardscanner.IdScanResult.DocumentType));
			}

			/// <summary>
			/// The JNI name marks the nested Java class with $. The managed nesting under
			/// IdScanResult plays no part in the lookup.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/idcardscanner/IdScanResult$DocumentType", typeof (DocumentType));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.Field']"
		[global::Android.Runtime.Register("io/lorvovo/idcardscanner/IdScanResult$Field", DoNotGenerateAcw=true)]
		public sealed class Field : global::Java.Lang.Object
		{

			/// <summary>
			/// JNI class handle for the Java Field class, owned by _members.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Makes the Java.Lang.Object base dispatch through the Field class table, so inherited
			/// members such as ToString resolve against the Java Field class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// The Java class at which this binding level stops, read from _members.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// typeof(Field), the type registered with _members.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Field, for example one taken from IdScanResult.Fields,
			/// without creating a Java object.
			/// </summary>
			internal Field(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Declared before the public constructor. As in the outer class, the type initializer
			/// assigns it before any constructor body reads it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/idcardscanner/IdScanResult$Field", typeof (Field));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.Field']/constructor[@name='IdScanResult.Field' and count(parameter)=5 and parameter[1][@type='io.lorvovo.idcardscanner.IdScanResult.Field.Type'] and parameter[2][@type='android.graphics.Bitmap'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='float'] and parameter[5][@type='boolean']]"
			[global::Android.Runtime.Register (".ctor", "(Lio/lorvovo/idcardscanner/IdScanResult$Field$Type;Landroid/graphics/Bitmap;Ljava/lang/String;FZ)V", "")]
			public unsafe Field (global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type? type, global::Android.Graphics.Bitmap? visualSource, string? text, float textConfidence, bool validated) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base call passes a zero handle, so a plain "new Field(...)" still has Handle
				// == IntPtr.Zero at this point. If a Java object is already bound by then, the
				// constructor returns without creating a second one.
				if (Handle != IntPtr.Zero)
					return;
				// Converts text into a Java string local reference owned by this constructor. A
				// null text is passed to Java as null.
				IntPtr native_text = JNIEnv.NewString (text);
				try {
					// Five stack slots, in the exact order of the JNI signature: Type, Bitmap,
					// String, float, boolean. Changing the order would send values to the wrong
					// Java parameters.
					JniArgumentValue* __args = stackalloc JniArgumentValue [5];
					// Only the raw handle of type goes into the slot. A null type becomes a zero
					// handle (Java null), and the managed object must stay reachable until the
					// call ends, which the KeepAlive in finally ensures.
					__args [0] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
					// Same rule as type: a null visualSource passes Java null, and a non-null one
					// is passed by handle, so the Java object receives the same Bitmap and not a
					// pixel copy.
					__args [1] = new JniArgumentValue (visualSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) visualSource).Handle);
					__args [2] = new JniArgumentValue (native_text);
					// textConfidence and validated are passed by value with no reference to
					// release. This code checks no range on textConfidence, so any float,
					// including NaN, reaches Java.
					__args [3] = new JniArgumentValue (textConfidence);
					__args [4] = new JniArgumentValue (validated);
					// Creates the Java instance for this constructor signature. base.GetType() is
					// needed here because Field declares its own GetType(), which would otherwise
					// be chosen and make a JNI call returning Field.Type instead of giving the
					// System.Type.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/idcardscanner/IdScanResult$Field$Type;Landroid/graphics/Bitmap;Ljava/lang/String;FZ)V", base.GetType (), __args);
					// Binds the new Java object to this peer and takes over the returned local
					// reference. This must happen before FinishCreateInstance so that construction
					// completes on an object this peer already owns.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes construction with the same signature and arguments used to start
					// it.
					_members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/idcardscanner/IdScanResult$Field$Type;Landroid/graphics/Bitmap;Ljava/lang/String;FZ)V", this, __args);
				} finally {
					// Runs even if the Java constructor throws: the text reference is released and
					// type and visualSource stay reachable up to this point, since only their
					// handles were handed to JNI.
					JNIEnv.DeleteLocalRef (native_text);
					GC.KeepAlive (type);
					GC.KeepAlive (visualSource);
				}
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.Field']/method[@name='getText' and count(parameter)=0]"
			public unsafe string Text {
				// The String from getText is converted to a .NET string, and its local reference
				// is freed by TransferLocalRef. A Java null comes back as null despite the
				// non-nullable declaration.
				[global::Android.Runtime.Register("getText", "()Ljava/lang/String;", "")]
				get { return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod("getText.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.Field']/method[@name='getTextConfidence' and count(parameter)=0]"
			public unsafe float TextConfidence {
				// Single-precision float read straight from getTextConfidence. No scale or range
				// is applied on the .NET side.
				[global::Android.Runtime.Register("getTextConfidence", "()F", "")]
				get { return _members.InstanceMethods.InvokeNonvirtualSingleMethod("getTextConfidence.()F", this, null); }
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.Field']/method[@name='getValidated' and count(parameter)=0]"
			public unsafe bool Validated {
				// Java boolean from getValidated, marshalled directly with no reference handling.
				[global::Android.Runtime.Register("getValidated", "()Z", "")]
				get { return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getValidated.()Z", this, null); }
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.Field']/method[@name='getVisualSource' and count(parameter)=0]"
			public unsafe global::Android.Graphics.Bitmap VisualSource {
				// Wraps the Bitmap from getVisualSource, and a zero handle yields null. The peer
				// refers to the Java Bitmap object itself, so recycling it affects every holder of
				// that object.
				[global::Android.Runtime.Register("getVisualSource", "()Landroid/graphics/Bitmap;", "")]
				get { return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getVisualSource.()Landroid/graphics/Bitmap;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.Field']/method[@name='component1' and count(parameter)=0]"
			[global::Android.Runtime.Register("component1", "()Lio/lorvovo/idcardscanner/IdScanResult$Field$Type;", "")]
			public unsafe global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type Component1()
			{
				// component1 through component5 are separate Java calls whose return types follow
				// the five constructor parameters in order: Type, Bitmap, String, float, boolean.
				// This one returns the Type slot, wrapped like GetType().
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component1.()Lio/lorvovo/idcardscanner/IdScanResult$Field$Type;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.Field']/method[@name='component2' and count(parameter)=0]"
			[global::Android.Runtime.Register("component2", "()Landroid/graphics/Bitmap;", "")]
			public unsafe global::Android.Graphics.Bitmap Component2()
			{
				// The Bitmap slot, wrapped like VisualSource.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component2.()Landroid/graphics/Bitmap;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.Field']/method[@name='component3' and count(parameter)=0]"
			[global::Android.Runtime.Register("component3", "()Ljava/lang/String;", "")]
			public unsafe string? Component3()
			{
				// The String slot. Unlike Text, this one is declared string?, and it is converted
				// the same way, so a Java null gives null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod("component3.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.Field']/method[@name='component4' and count(parameter)=0]"
			[global::Android.Runtime.Register("component4", "()F", "")]
			public unsafe float Component4()
			{
				// The float slot, returned directly with no reference to free.
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod("component4.()F", this, null);
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.Field']/method[@name='component5' and count(parameter)=0]"
			[global::Android.Runtime.Register("component5", "()Z", "")]
			public unsafe bool Component5()
			{
				// The boolean slot, returned directly.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("component5.()Z", this, null);
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.Field']/method[@name='copy' and count(parameter)=5 and parameter[1][@type='io.lorvovo.idcardscanner.IdScanResult.Field.Type'] and parameter[2][@type='android.graphics.Bitmap'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='float'] and parameter[5][@type='boolean']]"
			[global::Android.Runtime.Register("copy", "(Lio/lorvovo/idcardscanner/IdScanResult$Field$Type;Landroid/graphics/Bitmap;Ljava/lang/String;FZ)Lio/lorvovo/idcardscanner/IdScanResult$Field;", "")]
			public unsafe global::IO.Lorvovo.Idcardscanner.IdScanResult.Field Copy(global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type? type, global::Android.Graphics.Bitmap? visualSource, string? text, float textConfidence, bool validated)
			{
				// Builds the five arguments exactly as the constructor does, including Java null
				// for a null type, visualSource or text. It then calls Java copy on this object
				// and wraps whatever Field copy returns.
				IntPtr native_text = JNIEnv.NewString (text);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [5];
					__args [0] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
					__args [1] = new JniArgumentValue (visualSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) visualSource).Handle);
					__args [2] = new JniArgumentValue (native_text);
					__args [3] = new JniArgumentValue (textConfidence);
					__args [4] = new JniArgumentValue (validated);
					// A nonvirtual instance call with this peer as the target. Unlike the
					// constructor, it binds no handle to this peer; the result is a separate peer.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("copy.(Lio/lorvovo/idcardscanner/IdScanResult$Field$Type;Landroid/graphics/Bitmap;Ljava/lang/String;FZ)Lio/lorvovo/idcardscanner/IdScanResult$Field;", this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.Field>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the text reference and keeps type and visualSource reachable through
					// the call, whether copy returned or threw.
					JNIEnv.DeleteLocalRef (native_text);
					GC.KeepAlive (type);
					GC.KeepAlive (visualSource);
				}
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.Field']/method[@name='getType' and count(parameter)=0]"
			[global::Android.Runtime.Register("getType", "()Lio/lorvovo/idcardscanner/IdScanResult$Field$Type;", "")]
			public unsafe global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type GetType()
			{
				// Hides object.GetType(), so field.GetType() returns the Java Field.Type through
				// getType. Code that needs the CLR type must go through object:
				// ((object)field).GetType() gives typeof(IdScanResult.Field).
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getType.()Lio/lorvovo/idcardscanner/IdScanResult$Field$Type;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.Field.Type']"
			[global::Android.Runtime.Register("io/lorvovo/idcardscanner/IdScanResult$Field$Type", DoNotGenerateAcw=true)]
			public sealed class Type : global::Java.Lang.Enum
			{


				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='Address']"
				[global::Android.Runtime.Register("Address")]
				public static global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type Address {
					// Each Field.Type constant is read from its Java static field on every access,
					// the same way as the DocumentType constants.
					get {
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type>(_members.StaticFields.GetObjectValue("Address.Lio/lorvovo/idcardscanner/IdScanResult$Field$Type;").Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='BirthDate']"
				[global::Android.Runtime.Register("BirthDate")]
				public static global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type BirthDate {
					get {
						// BirthDate and MRZBirthDate are distinct Java constants. Checking one
						// does not cover the other.
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type>(_members.StaticFields.GetObjectValue("BirthDate.Lio/lorvovo/idcardscanner/IdScanResult$Field$Type;").Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='Birthplace']"
				[global::Android.Runtime.Register("Birthplace")]
				public static global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type Birthplace {
					get {
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type>(_members.StaticFields.GetObjectValue("Birthplace.Lio/lorvovo/idcardscanner/IdScanResult$Field$Type;").Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='CountryCode']"
				[global::Android.Runtime.Register("CountryCode")]
				public static global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type CountryCode {
					get {
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type>(_members.StaticFields.GetObjectValue("CountryCode.Lio/lorvovo/idcardscanner/IdScanResult$Field$Type;").Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='ExpiryDate']"
				[global::Android.Runtime.Register("ExpiryDate")]
				public static global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type ExpiryDate {
					get {
						// ExpiryDate has a separate MRZ counterpart, MRZExpiryDate, further below.
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type>(_members.StaticFields.GetObjectValue("ExpiryDate.Lio/lorvovo/idcardscanner/IdScanResult$Field$Type;").Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='EyeColor']"
				[global::Android.Runtime.Register("EyeColor")]
				public static global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type EyeColor {
					get {
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type>(_members.StaticFields.GetObjectValue("EyeColor.Lio/lorvovo/idcardscanner/IdScanResult$Field$Type;").Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='Gender']"
				[global::Android.Runtime.Register("Gender")]
				public static global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type Gender {
					get {
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type>(_members.StaticFields.GetObjectValue("Gender.Lio/lorvovo/idcardscanner/IdScanResult$Field$Type;").Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='GivenNames']"
				[global::Android.Runtime.Register("GivenNames")]
				public static global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type GivenNames {
					get {
						// GivenNames is separate from MRZGivenNames. Code that gathers names has
						// to look for both constants.
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type>(_members.StaticFields.GetObjectValue("GivenNames.Lio/lorvovo/idcardscanner/IdScanResult$Field$Type;").Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='Height']"
				[global::Android.Runtime.Register("Height")]
				public static global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type Height {
					get {
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type>(_members.StaticFields.GetObjectValue("Height.Lio/lorvovo/idcardscanner/IdScanResult$Field$Type;").Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='ID']"
				[global::Android.Runtime.Register("ID")]
				public static global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type Id {
					get {
						// The C# property is Id, but the Java constant is ID. The lookup key must
						// keep the Java spelling, because "Id" would not match any Java field.
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type>(_members.StaticFields.GetObjectValue("ID.Lio/lorvovo/idcardscanner/IdScanResult$Field$Type;").Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='Invalid']"
				[global::Android.Runtime.Register("Invalid")]
				public static global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type Invalid {
					get {
						// Invalid is an ordinary constant of the Java enum. A Field carrying it is
						// read the same way as any other.
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type>(_members.StaticFields.GetObjectValue("Invalid.Lio/lorvovo/idcardscanner/IdScanResult$Field$Type;").Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='IssueDate']"
				[global::Android.Runtime.Register("IssueDate")]
				public static global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type IssueDate {
					get {
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type>(_members.StaticFields.GetObjectValue("IssueDate.Lio/lorvovo/idcardscanner/IdScanResult$Field$Type;").Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='IssuingAuthority']"
				[global::Android.Runtime.Register("IssuingAuthority")]
				public static global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type IssuingAuthority {
					get {
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type>(_members.StaticFields.GetObjectValue("IssuingAuthority.Lio/lorvovo/idcardscanner/IdScanResult$Field$Type;").Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='MRZ']"
				[global::Android.Runtime.Register("MRZ")]
				public static global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type Mrz {
					get {
						// Exposed in C# as Mrz for the Java constant MRZ. The key keeps the
						// upper-case Java name.
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type>(_members.StaticFields.GetObjectValue("MRZ.Lio/lorvovo/idcardscanner/IdScanResult$Field$Type;").Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='MRZBirthDate']"
				[global::Android.Runtime.Register("MRZBirthDate")]
				public static global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type MRZBirthDate {
					get {
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type>(_members.StaticFields.GetObjectValue("MRZBirthDate.Lio/lorvovo/idcardscanner/IdScanResult$Field$Type;").Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='MRZCheckDigit']"
				[global::Android.Runtime.Register("MRZCheckDigit")]
				public static global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type MRZCheckDigit {
					get {
						// MRZCheckDigit is one of the MRZ-prefixed constants. Whether IsMrzType is
						// true for it is decided by the Java isMrzType method, not by the name.
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type>(_members.StaticFields.GetObjectValue("MRZCheckDigit.Lio/lorvovo/idcardscanner/IdScanResult$Field$Type;").Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='MRZDocumentNumber']"
				[global::Android.Runtime.Register("MRZDocumentNumber")]
				public static global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type MRZDocumentNumber {
					get {
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type>(_members.StaticFields.GetObjectValue("MRZDocumentNumber.Lio/lorvovo/idcardscanner/IdScanResult$Field$Type;").Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='MRZExpiryDate']"
				[global::Android.Runtime.Register("MRZExpiryDate")]
				public static global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type MRZExpiryDate {
					get {
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type>(_members.StaticFields.GetObjectValue("MRZExpiryDate.Lio/lorvovo/idcardscanner/IdScanResult$Field$Type;").Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='MRZGender']"
				[global::Android.Runtime.Register("MRZGender")]
				public static global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type MRZGender {
					get {
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type>(_members.StaticFields.GetObjectValue("MRZGender.Lio/lorvovo/idcardscanner/IdScanResult$Field$Type;").Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='MRZGivenNames']"
				[global::Android.Runtime.Register("MRZGivenNames")]
				public static global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type MRZGivenNames {
					get {
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type>(_members.StaticFields.GetObjectValue("MRZGivenNames.Lio/lorvovo/idcardscanner/IdScanResult$Field$Type;").Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='MRZIssuingAuthority']"
				[global::Android.Runtime.Register("MRZIssuingAuthority")]
				public static global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type MRZIssuingAuthority {
					get {
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type>(_members.StaticFields.GetObjectValue("MRZIssuingAuthority.Lio/lorvovo/idcardscanner/IdScanResult$Field$Type;").Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='MRZNationality']"
				[global::Android.Runtime.Register("MRZNationality")]
				public static global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type MRZNationality {
					get {
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type>(_members.StaticFields.GetObjectValue("MRZNationality.Lio/lorvovo/idcardscanner/IdScanResult$Field$Type;").Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='MRZOptional1']"
				[global::Android.Runtime.Register("MRZOptional1")]
				public static global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type MRZOptional1 {
					get {
						// MRZOptional1 and MRZOptional2 are two separate constants, each read from
						// its own Java field.
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type>(_members.StaticFields.GetObjectValue("MRZOptional1.Lio/lorvovo/idcardscanner/IdScanResult$Field$Type;").Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='MRZOptional2']"
				[global::Android.Runtime.Register("MRZOptional2")]
				public static global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type MRZOptional2 {
					get {
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type>(_members.StaticFields.GetObjectValue("MRZOptional2.Lio/lorvovo/idcardscanner/IdScanResult$Field$Type;").Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='MRZSurname']"
				[global::Android.Runtime.Register("MRZSurname")]
				public static global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type MRZSurname {
					get {
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type>(_members.StaticFields.GetObjectValue("MRZSurname.Lio/lorvovo/idcardscanner/IdScanResult$Field$Type;").Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='MRZTravelDocType']"
				[global::Android.Runtime.Register("MRZTravelDocType")]
				public static global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type MRZTravelDocType {
					get {
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type>(_members.StaticFields.GetObjectValue("MRZTravelDocType.Lio/lorvovo/idcardscanner/IdScanResult$Field$Type;").Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='MRZTravelDocTypeVariant']"
				[global::Android.Runtime.Register("MRZTravelDocTypeVariant")]
				public static global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type MRZTravelDocTypeVariant {
					get {
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type>(_members.StaticFields.GetObjectValue("MRZTravelDocTypeVariant.Lio/lorvovo/idcardscanner/IdScanResult$Field$Type;").Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='MaidenName']"
				[global::Android.Runtime.Register("MaidenName")]
				public static global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type MaidenName {
					get {
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type>(_members.StaticFields.GetObjectValue("MaidenName.Lio/lorvovo/idcardscanner/IdScanResult$Field$Type;").Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='Nationality']"
				[global::Android.Runtime.Register("Nationality")]
				public static global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type Nationality {
					get {
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type>(_members.StaticFields.GetObjectValue("Nationality.Lio/lorvovo/idcardscanner/IdScanResult$Field$Type;").Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='PIN']"
				[global::Android.Runtime.Register("PIN")]
				public static global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type Pin {
					get {
						// The C# property is Pin, but the Java constant is PIN, and the key must
						// use the Java spelling.
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type>(_members.StaticFields.GetObjectValue("PIN.Lio/lorvovo/idcardscanner/IdScanResult$Field$Type;").Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='PassportType']"
				[global::Android.Runtime.Register("PassportType")]
				public static global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type PassportType {
					get {
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type>(_members.StaticFields.GetObjectValue("PassportType.Lio/lorvovo/idcardscanner/IdScanResult$Field$Type;").Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='Photo']"
				[global::Android.Runtime.Register("Photo")]
				public static global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type Photo {
					get {
						// Photo is read like the other constants. The image for a Photo field
						// would come from Field.VisualSource, since this is only the enum value.
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type>(_members.StaticFields.GetObjectValue("Photo.Lio/lorvovo/idcardscanner/IdScanResult$Field$Type;").Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='Pseudonym']"
				[global::Android.Runtime.Register("Pseudonym")]
				public static global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type Pseudonym {
					get {
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type>(_members.StaticFields.GetObjectValue("Pseudonym.Lio/lorvovo/idcardscanner/IdScanResult$Field$Type;").Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='Signature']"
				[global::Android.Runtime.Register("Signature")]
				public static global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type Signature {
					get {
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type>(_members.StaticFields.GetObjectValue("Signature.Lio/lorvovo/idcardscanner/IdScanResult$Field$Type;").Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='Surname']"
				[global::Android.Runtime.Register("Surname")]
				public static global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type Surname {
					get {
						// Surname is the last constant exposed here. Values() returns whatever set
						// of constants the Java enum holds.
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type>(_members.StaticFields.GetObjectValue("Surname.Lio/lorvovo/idcardscanner/IdScanResult$Field$Type;").Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// JNI class handle for the Java Field.Type enum, owned by this class's _members.
				/// </summary>
				internal static IntPtr class_ref {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				/// <summary>
				/// Ties the Java.Lang.Enum base to the Field.Type Java class.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				/// <summary>
				/// The Java class that marks this binding level, taken from _members.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				/// <summary>
				/// typeof(Type), the nested enum wrapper registered below.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Only the runtime wraps existing Field.Type constants. There is no way to create
				/// a new one from .NET.
				/// </summary>
				internal Type(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}


				// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.Field.Type']/method[@name='isMrzType' and count(parameter)=0]"
				public unsafe bool IsMrzType {
					// Makes a JNI call to Java isMrzType for this constant. The result comes from
					// Java and is not derived from the constant's name on the .NET side.
					[global::Android.Runtime.Register("isMrzType", "()Z", "")]
					get { return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isMrzType.()Z", this, null); }
				}


				// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.Field.Type']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lio/lorvovo/idcardscanner/IdScanResult$Field$Type;", "")]
				public static unsafe global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type ValueOf(string? p0)
				{
					// Converts the name to a Java string. A null name passes Java null, which
					// valueOf rejects with NullPointerException.
					IntPtr native_p0 = JNIEnv.NewString (p0);
					try {
						// A single stack slot holds the string handle for the static call.
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_p0);
						// Matching is by exact Java name: "ID" resolves to the constant exposed as
						// Id, while "Id" makes Java throw IllegalArgumentException.
						var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lio/lorvovo/idcardscanner/IdScanResult$Field$Type;", __args);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						// Frees the name's local reference on both the return path and the throw
						// path.
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}


				// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.Field.Type']/method[@name='values' and count(parameter)=0]"
				[global::Android.Runtime.Register("values", "()[Lio/lorvovo/idcardscanner/IdScanResult$Field$Type;", "")]
				public static unsafe global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type[] Values()
				{
					// Copies the new array from Java values() into a managed Field.Type[] in Java
					// declaration order, and frees the Java array reference.
					return (global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type[]) JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lio/lorvovo/idcardscanner/IdScanResult$Field$Type;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Lorvovo.Idcardscanner.IdScanResult.Field.Type));
				}

				/// <summary>
				/// The JNI path names Type nested inside Field inside IdScanResult, each level
				/// joined with $.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/idcardscanner/IdScanResult$Field$Type", typeof (Type));
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.RecognitionStatus']"
		[global::Android.Runtime.Register("io/lorvovo/idcardscanner/IdScanResult$RecognitionStatus", DoNotGenerateAcw=true)]
		public sealed class RecognitionStatus : global::Java.Lang.Enum
		{


			// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.RecognitionStatus']/field[@name='ErrorBadCrop']"
			[global::Android.Runtime.Register("ErrorBadCrop")]
			public static global::IO.Lorvovo.Idcardscanner.IdScanResult.RecognitionStatus ErrorBadCrop {
				// Each RecognitionStatus constant is looked up through JNI on every access and
				// wrapped with ownership of the local reference.
				get {
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.RecognitionStatus>(_members.StaticFields.GetObjectValue("ErrorBadCrop.Lio/lorvovo/idcardscanner/IdScanResult$RecognitionStatus;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.RecognitionStatus']/field[@name='ErrorNothingFound']"
			[global::Android.Runtime.Register("ErrorNothingFound")]
			public static global::IO.Lorvovo.Idcardscanner.IdScanResult.RecognitionStatus ErrorNothingFound {
				get {
					// ErrorNothingFound is read from its own Java static field, like ErrorBadCrop.
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.RecognitionStatus>(_members.StaticFields.GetObjectValue("ErrorNothingFound.Lio/lorvovo/idcardscanner/IdScanResult$RecognitionStatus;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.RecognitionStatus']/field[@name='ErrorTooBlurry']"
			[global::Android.Runtime.Register("ErrorTooBlurry")]
			public static global::IO.Lorvovo.Idcardscanner.IdScanResult.RecognitionStatus ErrorTooBlurry {
				get {
					// ErrorTooBlurry follows the same lookup, and nothing is cached between reads.
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.RecognitionStatus>(_members.StaticFields.GetObjectValue("ErrorTooBlurry.Lio/lorvovo/idcardscanner/IdScanResult$RecognitionStatus;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.RecognitionStatus']/field[@name='Success']"
			[global::Android.Runtime.Register("Success")]
			public static global::IO.Lorvovo.Idcardscanner.IdScanResult.RecognitionStatus Success {
				get {
					// Success and SuccessFound are two distinct Java constants, so a check for one
					// does not match the other.
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.RecognitionStatus>(_members.StaticFields.GetObjectValue("Success.Lio/lorvovo/idcardscanner/IdScanResult$RecognitionStatus;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.RecognitionStatus']/field[@name='SuccessFound']"
			[global::Android.Runtime.Register("SuccessFound")]
			public static global::IO.Lorvovo.Idcardscanner.IdScanResult.RecognitionStatus SuccessFound {
				get {
					// SuccessFound is the last constant exposed here, read the same way as the
					// others.
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.RecognitionStatus>(_members.StaticFields.GetObjectValue("SuccessFound.Lio/lorvovo/idcardscanner/IdScanResult$RecognitionStatus;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// JNI class handle for the Java RecognitionStatus enum, owned by _members.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Binds the Java.Lang.Enum base to the RecognitionStatus Java class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				// The Java class at which this binding level stops.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				// typeof(RecognitionStatus), as registered with _members.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The runtime creates these peers, for example when IdScanResult.Status wraps the
			/// value returned by getStatus.
			/// </summary>
			internal RecognitionStatus(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.RecognitionStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lio/lorvovo/idcardscanner/IdScanResult$RecognitionStatus;", "")]
			public static unsafe global::IO.Lorvovo.Idcardscanner.IdScanResult.RecognitionStatus ValueOf(string? p0)
			{
				// Converts the name to a Java string local reference, and a null name becomes Java
				// null.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// One stack-allocated argument slot for the static valueOf call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// An unknown or wrongly cased name, such as "success", makes Java throw
					// IllegalArgumentException, which reaches the caller after the finally block.
					var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lio/lorvovo/idcardscanner/IdScanResult$RecognitionStatus;", __args);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult.RecognitionStatus>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the name's local reference whether valueOf returned or threw.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.idcardscanner']/class[@name='IdScanResult.RecognitionStatus']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register("values", "()[Lio/lorvovo/idcardscanner/IdScanResult$RecognitionStatus;", "")]
			public static unsafe global::IO.Lorvovo.Idcardscanner.IdScanResult.RecognitionStatus[] Values()
			{
				// Copies the fresh array from Java values() into a managed RecognitionStatus[] in
				// declaration order, and frees the Java array reference.
				return (global::IO.Lorvovo.Idcardscanner.IdScanResult.RecognitionStatus[]) JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lio/lorvovo/idcardscanner/IdScanResult$RecognitionStatus;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Lorvovo.Idcardscanner.IdScanResult.RecognitionStatus));
			}

			/// <summary>
			/// Member table for the nested Java enum. Its JNI path must match the Java binary name
			/// exactly, including the $ separator.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/idcardscanner/IdScanResult$RecognitionStatus", typeof (RecognitionStatus));
		}
	}
}
