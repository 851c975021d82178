/// <summary>
/// Delegate signatures taking a JNI environment pointer, a class handle and at most one handle,
/// returning a handle, int or nothing.
/// </summary>
internal delegate nint _JniMarshal_PPL_L(nint jnienv, nint klass, nint p0);

internal delegate void _JniMarshal_PPL_V(nint jnienv, nint klass, nint p0);

internal delegate int _JniMarshal_PP_I(nint jnienv, nint klass);

internal delegate nint _JniMarshal_PP_L(nint jnienv, nint klass);

internal delegate void _JniMarshal_PP_V(nint jnienv, nint klass);
