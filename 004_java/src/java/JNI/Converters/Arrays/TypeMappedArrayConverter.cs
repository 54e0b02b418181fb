/*
 * Maps a .NET array type to a fixed conversion routine, keyed by the type's full name, and runs it
 * against a Java array reference. Primitive arrays and IntPtr[] are read by the matching JNIEnv
 * getter, string[] turns each element reference into text, and object[] wraps each element in a
 * typed .NET proxy. Convert validates its arguments, then ConvertByType packs them into a
 * parameters object and looks up the key. An unknown type yields null so a caller can try another
 * strategy. The table is static, so all instances share it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace java.JNI.Converters.Arrays
{
    public class TypeMappedArrayConverter : ITypeMappedArrayConverter
    {
        /// <summary>
        /// Bundles the three inputs so every table entry can share one delegate signature;
        /// environment and type must be non-null, while the array pointer is stored unchecked.
        /// </summary>
        private class ArrayCoversionParameters
        {
            public JNIEnv JNIEnv { get; }
            public Type Type { get; }
            public JNIObjRef JavaArrayPtr { get; }

            public ArrayCoversionParameters(JNIEnv jNIEnv, Type type, JNIObjRef javaArrayPtr)
            {
                JNIEnv = jNIEnv ?? throw new ArgumentNullException(nameof(jNIEnv));
                Type = type ?? throw new ArgumentNullException(nameof(type));
                JavaArrayPtr = javaArrayPtr;
            }
        }

        /// <summary>
        /// Keys are exact full names such as System.Int32[] for int[]. A jagged int[][]
        /// (System.Int32[][]) or an sbyte[] has no entry, so ConvertByType returns null for it.
        /// </summary>
        private static readonly Dictionary<string, Func<ArrayCoversionParameters, Array>> arrayConversionMappings =
            new Dictionary<string, Func<ArrayCoversionParameters, Array>>
            {
                { typeof(byte[]).FullName, parameters =>
                    parameters.JNIEnv.GetByteArray(parameters.JavaArrayPtr) },
                { typeof(bool[]).FullName, parameters =>
                    parameters.JNIEnv.GetBooleanArray(parameters.JavaArrayPtr) },
                { typeof(char[]).FullName, parameters =>
                    parameters.JNIEnv.GetCharArray(parameters.JavaArrayPtr) },
                { typeof(short[]).FullName, parameters =>
                    parameters.JNIEnv.GetShortArray(parameters.JavaArrayPtr) },
                { typeof(int[]).FullName, parameters =>
                    parameters.JNIEnv.GetIntArray(parameters.JavaArrayPtr) },
                { typeof(long[]).FullName, parameters =>
                    parameters.JNIEnv.GetLongArray(parameters.JavaArrayPtr) },
                { typeof(float[]).FullName, parameters =>
                    parameters.JNIEnv.GetFloatArray(parameters.JavaArrayPtr) },
                { typeof(double[]).FullName, parameters =>
                    parameters.JNIEnv.GetDoubleArray(parameters.JavaArrayPtr) },
                { typeof(IntPtr[]).FullName, parameters =>
                    parameters.JNIEnv.GetObjectArray(parameters.JavaArrayPtr) },
                { typeof(string[]).FullName, parameters => ConvertToString(parameters) },
                { typeof(object[]).FullName, parameters => ConvertToObject(parameters) },
            };

        private static Array ConvertToObject(ArrayCoversionParameters parameters)
        {
            JavaNativeInterfaceFactory.GetJavaNativeInterface();
            var jniEnv = parameters.JNIEnv;

            var ptr = parameters.JavaArrayPtr;
            // Only the object[] key reaches this method, so the element type is object and a proxy
            // of any Java type fits its slot.
            var componentType = parameters.Type.GetElementType();

            var objPtrsArray = jniEnv.GetObjectArray(ptr);
            var result = Array.CreateInstance(componentType, objPtrsArray.Length);

            for (var i = 0; i < objPtrsArray.Length; i++)
            {
                // Each element reference is wrapped by CreateTypedWrapperInstance, and the result
                // keeps the Java length; for example, a three-element Java array gives a
                // three-slot result filled by index.
                var javaObject = JavaNativeInterface.CreateTypedWrapperInstance(objPtrsArray[i], jniEnv);
                result.SetValue(javaObject, i);
            }

            return result;
        }

        private static Array ConvertToString(ArrayCoversionParameters parameters)
        {
            var jniEnv = parameters.JNIEnv;
            var arrayPtr = parameters.JavaArrayPtr;

            // Every element reference is turned into text with JStringToString, keeping the order
            // and length of the Java array.
            return jniEnv.GetObjectArray(arrayPtr)
                .Select(ptr => jniEnv.JStringToString(ptr))
                .ToArray();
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

            return ConvertByType(jniEnv, dotNetArrayType, javaArrayPtr);
        }

        private static Array ConvertByType(JNIEnv jniEnv, Type dotNetArrayType, JNIObjRef javaArrayPtr)
        {
            // Type.FullName is null for a generic type parameter, and Dictionary.TryGetValue then
            // throws ArgumentNullException instead of returning null.
            var key = dotNetArrayType.FullName;
            // The parameters object is built before the lookup, even for a type with no mapping.
            var parameters = new ArrayCoversionParameters(jniEnv, dotNetArrayType, javaArrayPtr);

            if (!arrayConversionMappings.TryGetValue(key, out var function))
            {
                return null;
            }

            return function(parameters);
        }
    }
}
