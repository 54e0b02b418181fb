using System.Reflection;

namespace java.JNI
{
    /// <summary>
    /// A .NET proxy of a Java object: calls go to the Java method named and typed like the calling .NET method.
    /// </summary>
    public interface IJavaObject
    {
        JNIObjRef JavaObject { get; }

        T CallMethod<T>(MethodBase methodBase, params object[] param);

        void CallVoidMethod(MethodBase methodBase, params object[] param);
    }
}
