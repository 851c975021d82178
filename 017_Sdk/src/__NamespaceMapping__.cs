/*
 * Delegate types matching JNI native-method shapes, used to wrap the static Java-to-managed
 * callbacks.
 */
using System;

/// <summary>
/// Shape shared by the three byte-array recognizers: one reference plus three ints, returning a
/// reference.
/// </summary>
internal delegate IntPtr _JniMarshal_PPLIII_L (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, int p2, int p3);
internal delegate IntPtr _JniMarshal_PPLI_L (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1);
internal delegate bool _JniMarshal_PPL_Z (IntPtr jnienv, IntPtr klass, IntPtr p0);
