/*
 * Registers this assembly's Java-to-.NET type mappings with the runtime, here as empty lists, and
 * resolves Java type names through such mappings.
 */
namespace Java.Interop {
	internal class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					/* assemblyPackages */ global::System.Array.Empty<string> (),
					/* legacyTypeMappings */ global::System.Array.Empty<global::System.Converter<string, global::System.Type>> ()
			);
		}

		private static global::System.Type? Lookup (string[] mappings, string javaType)
		{
			string? dotnetType = TypeManager.LookupTypeMapping (mappings, javaType);

			// A Java type name with no mapping gives null instead of an exception.
			if (dotnetType == null) {
				return null;
			}

			return global::System.Type.GetType (dotnetType);
		}
	}
}
