/// <summary>
/// Native callback shape taking JNI environment and class handles, returning boolean.
/// </summary>
internal delegate bool _JniMarshal_PP_Z (nint jnienv, nint klass);
