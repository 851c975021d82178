// Stand-in for Java.Interop (JniPeerMembers and friends): there is no JVM here, so every invocation
// returns the default value and object references are always the null reference.
using System;

namespace Java.Interop
{
	public enum JniObjectReferenceType { Invalid = 0, Local = 1, Global = 2, WeakGlobal = 3 }

	public partial struct JniObjectReference
	{
		public IntPtr Handle { get; private set; }
		public JniObjectReferenceType Type { get; private set; }
		public bool IsValid => Handle != IntPtr.Zero;

		public JniObjectReference (IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid)
		{
			Handle = handle;
			Type = handle == IntPtr.Zero ? JniObjectReferenceType.Invalid : type;
		}

		/// <summary>
		/// Only resets the reference to default here; the Java.Interop version first deletes the
		/// JNI reference it holds.
		/// </summary>
		public static void Dispose (ref JniObjectReference reference) => reference = default;
	}

	public unsafe partial struct JniArgumentValue
	{
		long value;
		public JniArgumentValue (bool v) { value = v ? 1 : 0; }
		public JniArgumentValue (sbyte v) { value = v; }
		public JniArgumentValue (char v) { value = v; }
		public JniArgumentValue (short v) { value = v; }
		public JniArgumentValue (int v) { value = v; }
		public JniArgumentValue (long v) { value = v; }
		public JniArgumentValue (float v) { value = BitConverter.SingleToInt32Bits (v); }
		public JniArgumentValue (double v) { value = BitConverter.DoubleToInt64Bits (v); }
		public JniArgumentValue (IntPtr v) { value = (long) v; }
		public JniArgumentValue (JniObjectReference v) { value = (long) v.Handle; }
		public JniArgumentValue (IJavaPeerable v) { value = v == null ? 0 : (long) v.PeerReference.Handle; }
	}

	public partial interface IJavaPeerable : IDisposable
	{
		JniObjectReference PeerReference { get; }
		JniPeerMembers JniPeerMembers { get; }
	}

	public sealed partial class JniType
	{
		public string Name { get; }
		/// <summary>
		/// Always the invalid default here; in Java.Interop this is the reference to the Java class
		/// named by Name.
		/// </summary>
		public JniObjectReference PeerReference => default;
		public JniType (string name) { Name = name; }
	}

	/// <summary>Looks members up by their encoded name; with no JVM every call yields the default.</summary>
	public unsafe partial class JniPeerMembers
	{
		public JniType JniPeerType { get; }
		public Type ManagedPeerType { get; }
		public bool IsInterface { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType) : this (jniPeerTypeName, managedPeerType, false) { }

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface)
		{
			JniPeerType = new JniType (jniPeerTypeName);
			ManagedPeerType = managedPeerType;
			IsInterface = isInterface;
			InstanceMethods = new JniInstanceMethods ();
			StaticMethods = new JniStaticMethods ();
			InstanceFields = new JniInstanceFields ();
			StaticFields = new JniStaticFields ();
		}

		public sealed partial class JniInstanceMethods
		{
			/// <summary>
			/// Returns an invalid reference and creates nothing, where Java.Interop creates or
			/// allocates the Java instance and returns its reference.
			/// </summary>
			public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters) => default;
			public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) { }

			/// <summary>
			/// These calls run no Java code: void ones do nothing and the rest return their type's
			/// default, where Java.Interop looks up the encoded member and calls it through JNI.
			/// </summary>
			public void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
			public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
			public void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
			public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public bool InvokeNonvirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public sbyte InvokeAbstractSByteMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public sbyte InvokeVirtualSByteMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public sbyte InvokeNonvirtualSByteMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public char InvokeAbstractCharMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public char InvokeVirtualCharMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public char InvokeNonvirtualCharMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public short InvokeAbstractInt16Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public short InvokeVirtualInt16Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public short InvokeNonvirtualInt16Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public int InvokeNonvirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public long InvokeAbstractInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public long InvokeVirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public long InvokeNonvirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public float InvokeAbstractSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public float InvokeVirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public float InvokeNonvirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public double InvokeAbstractDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public double InvokeVirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public double InvokeNonvirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
		}

		public sealed partial class JniStaticMethods
		{
			/// <summary>
			/// Static calls likewise run nothing and return defaults, unlike Java.Interop, which
			/// invokes the static Java method.
			/// </summary>
			public void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) { }
			public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) => default;
			public bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) => default;
			public sbyte InvokeSByteMethod (string encodedMember, JniArgumentValue* parameters) => default;
			public char InvokeCharMethod (string encodedMember, JniArgumentValue* parameters) => default;
			public short InvokeInt16Method (string encodedMember, JniArgumentValue* parameters) => default;
			public int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters) => default;
			public long InvokeInt64Method (string encodedMember, JniArgumentValue* parameters) => default;
			public float InvokeSingleMethod (string encodedMember, JniArgumentValue* parameters) => default;
			public double InvokeDoubleMethod (string encodedMember, JniArgumentValue* parameters) => default;
		}

		public sealed partial class JniStaticFields
		{
			/// <summary>
			/// Reads give the type's default and SetValue stores nothing, where Java.Interop reads
			/// and writes the static Java field.
			/// </summary>
			public JniObjectReference GetObjectValue (string encodedMember) => default;
			public bool GetBooleanValue (string encodedMember) => default;
			public sbyte GetSByteValue (string encodedMember) => default;
			public char GetCharValue (string encodedMember) => default;
			public short GetInt16Value (string encodedMember) => default;
			public int GetInt32Value (string encodedMember) => default;
			public long GetInt64Value (string encodedMember) => default;
			public float GetSingleValue (string encodedMember) => default;
			public double GetDoubleValue (string encodedMember) => default;
			public void SetValue (string encodedMember, JniObjectReference value) { }
			public void SetValue (string encodedMember, bool value) { }
			public void SetValue (string encodedMember, sbyte value) { }
			public void SetValue (string encodedMember, char value) { }
			public void SetValue (string encodedMember, short value) { }
			public void SetValue (string encodedMember, int value) { }
			public void SetValue (string encodedMember, long value) { }
			public void SetValue (string encodedMember, float value) { }
			public void SetValue (string encodedMember, double value) { }
		}

		public sealed partial class JniInstanceFields
		{
			/// <summary>
			/// Same for instance fields: no Java field is read or written.
			/// </summary>
			public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) => default;
			public bool GetBooleanValue (string encodedMember, IJavaPeerable self) => default;
			public sbyte GetSByteValue (string encodedMember, IJavaPeerable self) => default;
			public char GetCharValue (string encodedMember, IJavaPeerable self) => default;
			public short GetInt16Value (string encodedMember, IJavaPeerable self) => default;
			public int GetInt32Value (string encodedMember, IJavaPeerable self) => default;
			public long GetInt64Value (string encodedMember, IJavaPeerable self) => default;
			public float GetSingleValue (string encodedMember, IJavaPeerable self) => default;
			public double GetDoubleValue (string encodedMember, IJavaPeerable self) => default;
			public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) { }
			public void SetValue (string encodedMember, IJavaPeerable self, bool value) { }
			public void SetValue (string encodedMember, IJavaPeerable self, sbyte value) { }
			public void SetValue (string encodedMember, IJavaPeerable self, char value) { }
			public void SetValue (string encodedMember, IJavaPeerable self, short value) { }
			public void SetValue (string encodedMember, IJavaPeerable self, int value) { }
			public void SetValue (string encodedMember, IJavaPeerable self, long value) { }
			public void SetValue (string encodedMember, IJavaPeerable self, float value) { }
			public void SetValue (string encodedMember, IJavaPeerable self, double value) { }
		}
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method, AllowMultiple = false)]
	public sealed partial class JavaTypeParametersAttribute : Attribute
	{
		public string [] TypeParameters { get; }
		public JavaTypeParametersAttribute (string [] typeParameters) { TypeParameters = typeParameters; }
	}

	/// <summary>Type-map registration hooks of the generated __TypeRegistrations glue; nothing to register without a JVM.</summary>
	public static partial class TypeManager
	{
		/// <summary>
		/// Ignores both arrays here; the Mono.Android TypeManager keeps the package prefixes and
		/// their lookups to resolve Java types to managed ones.
		/// </summary>
		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups) { }

		public static string LookupTypeMapping (string [] mappings, string javaType)
		{
			// Each mapping entry reads "java/name:Managed.Name"; the managed name of the match, or null.
			foreach (var mapping in mappings)
				if (mapping.Length > javaType.Length && mapping [javaType.Length] == ':' && mapping.StartsWith (javaType, StringComparison.Ordinal))
					return mapping.Substring (javaType.Length + 1);
			return null;
		}
	}

	public static partial class JavaObjectExtensions
	{
		/// <summary>
		/// A plain as-cast here that gives null when instance is not already a T; Java.Interop's
		/// JavaCast can wrap the Java object in a new T and throws InvalidCastException when the
		/// Java type does not fit.
		/// </summary>
		public static T JavaCast<T> (this Android.Runtime.IJavaObject instance) where T : class, Android.Runtime.IJavaObject
			=> instance as T;
	}
}
