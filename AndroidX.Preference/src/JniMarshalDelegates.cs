/*
 * Signatures of the native-callable delegates behind this part's connectors: P is a pointer
 * (jnienv, class or object handle), L an object handle, and the letter after '_' the return.
 */
using System;

delegate void _JniMarshal_PPLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
