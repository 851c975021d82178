/// <summary>
/// Native-callable shapes for JNI methods taking one handle argument after the environment and
/// class pointers: one returns a handle, the other a boolean.
/// </summary>
[System.Runtime.InteropServices.GuidAttribute ("BE8DF47C-5900-C813-15A8-189D0A671361")]
internal delegate nint _JniMarshal_PPL_L (nint jnienv, nint klass, nint p0);
[System.Runtime.InteropServices.GuidAttribute ("C958C536-663E-F921-AC09-26555684CCB0")]
internal delegate bool _JniMarshal_PPL_Z (nint jnienv, nint klass, nint p0);
