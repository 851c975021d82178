/*
 * Declares delegate shapes for the JNI callbacks that the scanner's native handlers use.
 */
using System;

delegate IntPtr _JniMarshal_PPLIII_L (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, int p2, int p3);
delegate bool _JniMarshal_PPL_Z (IntPtr jnienv, IntPtr klass, IntPtr p0);
