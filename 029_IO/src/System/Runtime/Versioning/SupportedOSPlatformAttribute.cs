/*
 * Provides an internal SupportedOSPlatformAttribute so that platform annotations compile in this
 * assembly.
 */
namespace System.Runtime.Versioning;

/// <summary>
/// The attribute is emitted only when the symbol NEVER is defined, and the constructor ignores
/// platformName.
/// </summary>
[System.Diagnostics.Conditional("NEVER")]
[AttributeUsage(
    AttributeTargets.Assembly |
    AttributeTargets.Module |
    AttributeTargets.Class |
    AttributeTargets.Struct |
    AttributeTargets.Constructor |
    AttributeTargets.Method |
    AttributeTargets.Property |
    AttributeTargets.Event,
    AllowMultiple = true, Inherited = false)]
internal sealed class SupportedOSPlatformAttribute : Attribute
{
    public SupportedOSPlatformAttribute(string platformName) {}
}
