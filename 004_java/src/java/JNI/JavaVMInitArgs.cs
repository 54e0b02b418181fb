using System;
using System.Runtime.InteropServices;

namespace java.JNI
{
    /// <summary>
    /// The JNI JavaVMInitArgs structure handed to JNI_CreateJavaVM.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public unsafe struct JavaVMInitArgs
    {
        public const int JNI_VERSION_1_2 = 0x00010002;
        public const int JNI_VERSION_1_4 = 0x00010004;
        public const int JNI_VERSION_1_6 = 0x00010006;

        public int version;
        public int nOptions;
        public JavaVMOption* options;
        public byte ignoreUnrecognized;
    }

    /// <summary>
    /// One JVM option: an ANSI option string such as "-Xmx1024m".
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct JavaVMOption
    {
        public IntPtr optionString;
        public IntPtr extraInfo;
    }
}
