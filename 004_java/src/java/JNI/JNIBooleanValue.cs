/*
 * Holds the byte values that stand for false and true in JNI.
 */
namespace java.JNI
{
    using System.Security;
    using java.lang;
    using java.awt;

    public struct JNIBooleanValue
    {
        public const byte JNI_FALSE = 0;
        public const byte JNI_TRUE = 1;
    }
}
