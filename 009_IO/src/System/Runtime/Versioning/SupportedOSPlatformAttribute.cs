/*
 * Internal marker attribute that takes a platform name. Because of Conditional("NEVER"), uses of
 * it are left out of the built assembly unless NEVER is defined where it is applied.
 */
#nullable enable

using System;
using System.Diagnostics;

namespace System.Runtime.Versioning
{
    [Conditional("NEVER")]
    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Module | AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Event, AllowMultiple = true, Inherited = false)]
    internal sealed class SupportedOSPlatformAttribute : Attribute
    {
        /// <summary>
        /// The platform name is accepted but not stored.
        /// </summary>
        public SupportedOSPlatformAttribute(string platformName) { }
    }
}
