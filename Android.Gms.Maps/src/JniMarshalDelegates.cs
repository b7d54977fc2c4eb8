/*
 * Signatures of the native-callable delegates behind this part's connectors: P is a pointer
 * (jnienv, class or object handle), L an object handle, Z a boolean, I an int, J a long, and the
 * letter after '_' the return (V for none).
 */
using System;

delegate IntPtr _JniMarshal_PP_L(IntPtr jnienv, IntPtr klass);
delegate bool _JniMarshal_PP_Z(IntPtr jnienv, IntPtr klass);
delegate void _JniMarshal_PPZ_V(IntPtr jnienv, IntPtr klass, bool p0);
delegate void _JniMarshal_PPL_V(IntPtr jnienv, IntPtr klass, IntPtr p0);
delegate IntPtr _JniMarshal_PPL_L(IntPtr jnienv, IntPtr klass, IntPtr p0);
delegate void _JniMarshal_PPLL_V(IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
delegate void _JniMarshal_PPLJ_V(IntPtr jnienv, IntPtr klass, IntPtr p0, long p1);
delegate void _JniMarshal_PPLI_V(IntPtr jnienv, IntPtr klass, IntPtr p0, int p1);
delegate void _JniMarshal_PPLIL_V(IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, IntPtr p2);
