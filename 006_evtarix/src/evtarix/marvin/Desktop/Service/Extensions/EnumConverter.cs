/*
 * Maps a .NET enum value to the Java enum constant of the same name, ignoring case, by fetching
 * the Java enum's constants through JNI.
 */
using java.lang;
using System.Linq;
using java.JNI;

namespace EvtaRix.Marvin.Desktop.Service.Extensions
{
    internal static class EnumConverter
    {
        public static TJavaEnum Convert<TDotNetEnum, TJavaEnum>(TDotNetEnum dotNetEnum)
            where TJavaEnum : Enum
        {
            // Single throws when no constant matches, or when more than one does.
            return values<TJavaEnum>()
                .Single(v => v.name().Equals(dotNetEnum.ToString(), System.StringComparison.OrdinalIgnoreCase));
        }

        public static T[] values<T>() where T : Enum
        {
            // Example: type a.b.Outer+Inner gives class a/b/Outer$Inner and signature
            // ()[La/b/Outer$Inner;.
            var jniClassName = typeof(T).FullName.Replace('.', '/').Replace('+', '$');
            var methodSignature = $"()[L{jniClassName};";

            return JavaNativeInterface.CallStaticMethod<T[]>
            (
                jniClassName,
                "values",
                methodSignature
            );
        }
    }
}
