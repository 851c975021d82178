/*
 * Binds Dagger's ReleasableReferenceManager so managed code can drop the strong references held
 * for a scope, restore them later, and ask which scope class the manager serves.
 */
using Android.Runtime;
using Java.Lang;
using System;

namespace Dagger.Releasablereferences
{
	/// <summary>
	/// Marked obsolete, so referencing it from managed code produces a compiler warning.
	/// </summary>
	[global::System.Obsolete("This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register("dagger/releasablereferences/ReleasableReferenceManager", "", "Dagger.Releasablereferences.IReleasableReferenceManagerInvoker")]
	public interface IReleasableReferenceManager : IJavaObject
	{
		[global::Android.Runtime.Register("releaseStrongReferences", "()V", "GetReleaseStrongReferencesHandler:Dagger.Releasablereferences.IReleasableReferenceManagerInvoker, Lorvovo.Xamarin.SDK.Dependencies")]

		void ReleaseStrongReferences();

		/// <summary>
		/// Pairs with ReleaseStrongReferences; both are no-argument void Java calls, per the ()V
		/// descriptor.
		/// </summary>
		[global::Android.Runtime.Register("restoreStrongReferences", "()V", "GetRestoreStrongReferencesHandler:Dagger.Releasablereferences.IReleasableReferenceManagerInvoker, Lorvovo.Xamarin.SDK.Dependencies")]

		void RestoreStrongReferences();

		[global::Android.Runtime.Register("scope", "()Ljava/lang/Class;", "GetScopeHandler:Dagger.Releasablereferences.IReleasableReferenceManagerInvoker, Lorvovo.Xamarin.SDK.Dependencies")]

		global::Java.Lang.Class Scope();
	}
}
