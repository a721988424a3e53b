using System;

/// <summary>
/// Example: PPID_V reads as two pointers, then an int and a double, returning void; this is the
/// shape n_BindDouble_ID uses for bindDouble (ID)V.
/// </summary>
internal delegate void _JniMarshal_PPID_V (IntPtr jnienv, IntPtr klass, int p0, double p1);
internal delegate void _JniMarshal_PPIJ_V (IntPtr jnienv, IntPtr klass, int p0, long p1);
/// <summary>
/// One shape serves both bindBlob and bindString, because a byte array and a string each arrive as
/// a single reference IntPtr.
/// </summary>
internal delegate void _JniMarshal_PPIL_V (IntPtr jnienv, IntPtr klass, int p0, IntPtr p1);
internal delegate void _JniMarshal_PPI_V (IntPtr jnienv, IntPtr klass, int p0);
internal delegate bool _JniMarshal_PPI_Z (IntPtr jnienv, IntPtr klass, int p0);
internal delegate long _JniMarshal_PPJ_J (IntPtr jnienv, IntPtr klass, long p0);
internal delegate void _JniMarshal_PPJ_V (IntPtr jnienv, IntPtr klass, long p0);
internal delegate bool _JniMarshal_PPJ_Z (IntPtr jnienv, IntPtr klass, long p0);
internal delegate void _JniMarshal_PPLII_V (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, int p2);
internal delegate int _JniMarshal_PPLILLL_I (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, IntPtr p2, IntPtr p3, IntPtr p4);
internal delegate long _JniMarshal_PPLIL_J (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, IntPtr p2);
internal delegate int _JniMarshal_PPLLL_I (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2);
internal delegate IntPtr _JniMarshal_PPLL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
internal delegate void _JniMarshal_PPLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
internal delegate IntPtr _JniMarshal_PPL_L (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate IntPtr _JniMarshal_PPZ_L (IntPtr jnienv, IntPtr klass, bool p0);
internal delegate void _JniMarshal_PPZ_V (IntPtr jnienv, IntPtr klass, bool p0);
internal delegate int _JniMarshal_PP_I (IntPtr jnienv, IntPtr klass);
internal delegate long _JniMarshal_PP_J (IntPtr jnienv, IntPtr klass);
internal delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);
internal delegate void _JniMarshal_PP_V (IntPtr jnienv, IntPtr klass);
internal delegate bool _JniMarshal_PP_Z (IntPtr jnienv, IntPtr klass);
