/*
 * Delegate types for native callbacks. Each takes the JNI environment and class handles, then
 * object handles or ints, and returns a handle, nothing, or a bool.
 */
using System;

delegate IntPtr _JniMarshal_PPLIIIL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, int p2, int p3, IntPtr p4);
delegate IntPtr _JniMarshal_PPLIII_L (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, int p2, int p3);
delegate IntPtr _JniMarshal_PPLI_L (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1);
delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);
delegate bool _JniMarshal_PPL_Z (IntPtr jnienv, IntPtr klass, IntPtr p0);
