/*
 * Declares an internal SupportedOSPlatformAttribute for this assembly's platform annotations. Its
 * Conditional("NEVER") drops every use from compiled metadata unless NEVER is defined.
 */
namespace System.Runtime.Versioning {

	[global::System.Diagnostics.Conditional ("NEVER")]
	[global::System.AttributeUsage (
			global::System.AttributeTargets.Assembly |
			global::System.AttributeTargets.Module |
			global::System.AttributeTargets.Class |
			global::System.AttributeTargets.Struct |
			global::System.AttributeTargets.Constructor |
			global::System.AttributeTargets.Method |
			global::System.AttributeTargets.Property |
			global::System.AttributeTargets.Event,
			AllowMultiple = true, Inherited = false)]
	internal sealed class SupportedOSPlatformAttribute : global::System.Attribute {
		/// <summary>
		/// Ignores platformName; the attribute carries no state.
		/// </summary>
		public SupportedOSPlatformAttribute (string platformName)
		{
		}
	}
}
