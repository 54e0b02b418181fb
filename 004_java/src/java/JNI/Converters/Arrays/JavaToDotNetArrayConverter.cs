/*
 * Converts a Java array reference into a .NET array of a requested type by trying two strategies
 * in order. The table-driven TypeMappedArrayConverter runs first, and the object-array converter
 * runs only when the first returns null. Both collaborators are injected and required. Whichever
 * one runs receives the same environment, target type and pointer unchanged.
 */
using System;

namespace java.JNI.Converters.Arrays
{
    public class JavaToDotNetArrayConverter : IJavaToDotNetArrayConverter
    {
        private readonly IJavaObjectArrayToDotNetArrayConverter javaObjectArrayToDotNetArrayConverter;
        private readonly ITypeMappedArrayConverter typeMappedArrayConverter;

        public JavaToDotNetArrayConverter(IJavaObjectArrayToDotNetArrayConverter javaObjectArrayToDotNetArrayConverter, ITypeMappedArrayConverter typeMappedArrayConverter)
        {
            this.javaObjectArrayToDotNetArrayConverter = javaObjectArrayToDotNetArrayConverter ?? throw new ArgumentNullException(nameof(javaObjectArrayToDotNetArrayConverter));
            this.typeMappedArrayConverter = typeMappedArrayConverter ?? throw new ArgumentNullException(nameof(typeMappedArrayConverter));
        }

        public Array Convert(JNIEnv jniEnv, Type dotNetArrayType, JNIObjRef javaArrayPtr)
        {
            if (jniEnv == null)
            {
                throw new ArgumentNullException(nameof(jniEnv));
            }

            if (dotNetArrayType == null)
            {
                throw new ArgumentNullException(nameof(dotNetArrayType));
            }

            var array = typeMappedArrayConverter.Convert(jniEnv, dotNetArrayType, javaArrayPtr);

            // Null is the only signal checked, so a mapped conversion that itself yields null also
            // falls through to the object-array converter.
            if (array == null)
            {
                return javaObjectArrayToDotNetArrayConverter.Convert(jniEnv, dotNetArrayType, javaArrayPtr);
            }

            return array;
        }
    }
}
