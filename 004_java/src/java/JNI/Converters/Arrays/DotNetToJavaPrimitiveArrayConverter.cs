using System;
using System.Collections.Generic;

namespace java.JNI.Converters.Arrays
{
    /// <summary>
    /// Converts a dotnet array into a java primitive array.
    /// </summary>
    public class DotNetToJavaPrimitiveArrayConverter : IDotNetToJavaPrimitiveArrayConverter
    {
        /// <summary>
        /// Dictionary to resolve a .NET object type to a JNI conversion function.
        /// </summary>
        private static IDictionary<string, Func<JNIEnv, Array, JNIObjRef>> javaArrayProcessActions = CreateJavaArrayProcessActions();
        
        /// <summary>
        /// Instantiates a new DotNetToJavaPrimitiveArrayConverter object.
        /// </summary>
        public DotNetToJavaPrimitiveArrayConverter()
        {
            
        }

        /// <summary>
        /// Creates a dictionary of .NET object types that have corresponding Java primitive types.
        /// </summary>
        /// <returns>A dictionary of Java array types keyed by the name of the .NETtype.</returns>
        private static IDictionary<string, Func<JNIEnv, Array, JNIObjRef>> CreateJavaArrayProcessActions()
        {
            // Keys are the full names of the array types, so only these seven exact one-level
            // types are accepted; bool[] is missing and is rejected.
            var dictionary = new Dictionary<string, Func<JNIEnv, Array, JNIObjRef>>
            {
                { typeof(byte[]).FullName, (JNIEnv jniEnv, Array dotNetArray) => CreateByteArray(jniEnv, dotNetArray) },
                { typeof(short[]).FullName, (JNIEnv jniEnv, Array dotNetArray) => CreateShortArray(jniEnv, dotNetArray) },
                { typeof(int[]).FullName, (JNIEnv jniEnv, Array dotNetArray) => CreateIntArray(jniEnv, dotNetArray) },
                { typeof(double[]).FullName, (JNIEnv jniEnv, Array dotNetArray) => CreateDoubleArray(jniEnv, dotNetArray) },
                { typeof(float[]).FullName, (JNIEnv jniEnv, Array dotNetArray) => CreateFloatArray(jniEnv, dotNetArray) },
                { typeof(char[]).FullName, (JNIEnv jniEnv, Array dotNetArray) => CreateCharArray(jniEnv, dotNetArray) },
                { typeof(long[]).FullName, (JNIEnv jniEnv, Array dotNetArray) => CreateLongArray(jniEnv, dotNetArray) },
            };
            return dictionary;
        }
        
        /// <summary>
        /// Creates a java array from a dotnet array containing only primitives.
        /// </summary>
        /// <param name="jniEnv">A JNIEnv object.</param>
        /// <param name="dotNetArray">A dotnet array.</param>
        /// <exception cref="ArgumentNullException">Raised when jniEnv or dotNetArray is null.</exception>
        /// <exception cref="NotSupportedException">Raised when the dotnet array is not supported by converters.</exception>
        public JNIObjRef Convert(JNIEnv jniEnv, Array dotNetArray)
        {
            if (jniEnv == null)
            {
                throw new ArgumentNullException(nameof(jniEnv));
            }

            if (dotNetArray == null)
            {
                throw new ArgumentNullException(nameof(dotNetArray));
            }

            // Determine the object type of the array
            string dotnetArrayType = dotNetArray.GetType().FullName;

            // Any array type not in the table, bool[] and string[] included, throws
            // NotSupportedException before any JVM array is allocated.
            if (!javaArrayProcessActions.TryGetValue(dotnetArrayType, out Func<JNIEnv, Array, JNIObjRef> actionMethod))
            {
                throw new NotSupportedException($"Specified array type is not supported by {nameof(JNIEnv)}.");
            }
            
            return actionMethod.Invoke(jniEnv, dotNetArray);
        }
        
        /// <summary>
        /// Creates an array of bytes from a dotnet array containing only bytes.
        /// </summary>
        /// <param name="jniEnv">A JNIEnv object.</param>
        /// <param name="dotNetArray">A dotnet array.</param>
        /// <returns>A reference to an array pointer.</returns>
        private static JNIObjRef CreateByteArray(JNIEnv jniEnv, Array dotNetArray)
        {
            // The java array is allocated at the same length and then filled from the dotnet
            // array; the same pattern follows for each primitive type.
            JNIObjRef jniArrayRef = jniEnv.NewByteArray(dotNetArray.Length);
            jniEnv.PackPrimitiveArray((byte[]) dotNetArray, jniArrayRef);
            return jniArrayRef;
        }
        
        /// <summary>
        /// Creates an array of shorts from a dotnet array containing only shorts.
        /// </summary>
        /// <param name="jniEnv">A JNIEnv object.</param>
        /// <param name="dotNetArray">A dotnet array.</param>
        /// <returns>A reference to an array pointer.</returns>
        private static JNIObjRef CreateShortArray(JNIEnv jniEnv, Array dotNetArray)
        {
            JNIObjRef jniArrayRef = jniEnv.NewShortArray(dotNetArray.Length);
            jniEnv.PackPrimitiveArray((short[]) dotNetArray, jniArrayRef);
            return jniArrayRef;
        }
        
        /// <summary>
        /// Creates an array of longs from a dotnet array containing only longs.
        /// </summary>
        /// <param name="jniEnv">A JNIEnv object.</param>
        /// <param name="dotNetArray">A dotnet array.</param>
        /// <returns>A reference to an array pointer.</returns>
        private static JNIObjRef CreateLongArray(JNIEnv jniEnv, Array dotNetArray)
        {
            JNIObjRef jniArrayRef = jniEnv.NewLongArray(dotNetArray.Length);
            jniEnv.PackPrimitiveArray((long[]) dotNetArray, jniArrayRef);
            return jniArrayRef;
        }
        
        /// <summary>
        /// Creates an array of ints from a dotnet array containing only ints.
        /// </summary>
        /// <param name="jniEnv">A JNIEnv object.</param>
        /// <param name="dotNetArray">A dotnet array.</param>
        /// <returns>A reference to an array pointer.</returns>
        private static JNIObjRef CreateIntArray(JNIEnv jniEnv, Array dotNetArray)
        {
            JNIObjRef jniArrayRef = jniEnv.NewIntArray(dotNetArray.Length);
            jniEnv.PackPrimitiveArray((int[]) dotNetArray, jniArrayRef);
            return jniArrayRef;
        }
        
        /// <summary>
        /// Creates an array of floats from a dotnet array containing only floats.
        /// </summary>
        /// <param name="jniEnv">A JNIEnv object.</param>
        /// <param name="dotNetArray">A dotnet array.</param>
        /// <returns>A reference to an array pointer.</returns>
        private static JNIObjRef CreateFloatArray(JNIEnv jniEnv, Array dotNetArray)
        {
            JNIObjRef jniArrayRef = jniEnv.NewFloatArray(dotNetArray.Length);
            jniEnv.PackPrimitiveArray((float[]) dotNetArray, jniArrayRef);
            return jniArrayRef;
        }
        
        /// <summary>
        /// Creates an array of doubles from a dotnet array containing only doubles.
        /// </summary>
        /// <param name="jniEnv">A JNIEnv object.</param>
        /// <param name="dotNetArray">A dotnet array.</param>
        /// <returns>A reference to an array pointer.</returns>
        private static JNIObjRef CreateDoubleArray(JNIEnv jniEnv, Array dotNetArray)
        {
            JNIObjRef jniArrayRef = jniEnv.NewDoubleArray(dotNetArray.Length);
            jniEnv.PackPrimitiveArray((double[]) dotNetArray, jniArrayRef);
            return jniArrayRef;
        }
        
        /// <summary>
        /// Creates an array of chars from a dotnet array containing only chars.
        /// </summary>
        /// <param name="jniEnv">A JNIEnv object.</param>
        /// <param name="dotNetArray">A dotnet array.</param>
        /// <returns>A reference to an array pointer.</returns>
        private static JNIObjRef CreateCharArray(JNIEnv jniEnv, Array dotNetArray)
        {
            JNIObjRef jniArrayRef = jniEnv.NewCharArray(dotNetArray.Length);
            jniEnv.PackPrimitiveArray((char[]) dotNetArray, jniArrayRef);
            return jniArrayRef;
        }
    }
}
