using System;
using System.Runtime.InteropServices;

namespace java.JNI
{
    /// <summary>
    /// The JNI jvalue union: one argument of a Call...MethodA or NewObjectA call.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    public struct JValue
    {
        [FieldOffset(0)] public byte z;
        [FieldOffset(0)] public sbyte b;
        [FieldOffset(0)] public char c;
        [FieldOffset(0)] public short s;
        [FieldOffset(0)] public int i;
        [FieldOffset(0)] public long j;
        [FieldOffset(0)] public float f;
        [FieldOffset(0)] public double d;
        [FieldOffset(0)] public IntPtr l;
    }
}
