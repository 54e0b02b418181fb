using System;
using java.JNI.Attributes;
using java.JNI.Converters.Arrays;
using java.JNI.Signature;

namespace java.JNI.Converters.JaggedArray
{
    /// <summary>
    /// Converts a dotnet array into a java array with multiple levels of depth.
    /// </summary>
    public class DotNetToJavaJaggedArrayConverter : IDotNetToJavaJaggedArrayConverter
    {
        /// <summary>
        /// Creates a JVM signature from a dotnet type.
        /// </summary>
        private readonly IDotNetTypeToJvmSignatureConverter dotNetTypeToJvmSignatureConverter;
        
        /// <summary>
        /// Converts a dotnet array into a java primitive array.
        /// </summary>
        private readonly IDotNetToJavaPrimitiveArrayConverter dotNetToJavaPrimitiveArrayConverter;
        
        /// <summary>
        /// Converts inner arrays whose elements are strings or java wrapper objects.
        /// </summary>
        private readonly IDotNetToJavaObjectArrayConverter dotNetToJavaObjectArrayConverter;

        /// <summary>
        /// Instantiates a DotNetToJavaJaggedArrayConverter.
        /// </summary>
        /// <param name="dotNetTypeToJvmSignatureConverter">A IDotNetTypeToJvmSignatureConverter object.</param>
        /// <param name="dotNetToJavaPrimitiveArrayConverter">A IDotNetToJavaPrimitiveArrayConverter object.</param>
        /// <param name="dotNetToJavaObjectArrayConverter">A IDotNetToJavaObjectArrayConverter object.</param>
        public DotNetToJavaJaggedArrayConverter(IDotNetTypeToJvmSignatureConverter dotNetTypeToJvmSignatureConverter,
            IDotNetToJavaPrimitiveArrayConverter dotNetToJavaPrimitiveArrayConverter,
            IDotNetToJavaObjectArrayConverter dotNetToJavaObjectArrayConverter)
        {
            // Every collaborator is required, so a missing one fails at construction.
            this.dotNetTypeToJvmSignatureConverter = dotNetTypeToJvmSignatureConverter ?? throw new ArgumentNullException(nameof(dotNetTypeToJvmSignatureConverter));
            this.dotNetToJavaPrimitiveArrayConverter = dotNetToJavaPrimitiveArrayConverter ?? throw new ArgumentNullException(nameof(dotNetToJavaPrimitiveArrayConverter));
            this.dotNetToJavaObjectArrayConverter = dotNetToJavaObjectArrayConverter ?? throw new ArgumentNullException(nameof(dotNetToJavaObjectArrayConverter));
        }

        /// <summary>
        /// Converts a dotnet jagged array into a java array.
        /// </summary>
        /// <param name="jniEnv">A JNIEnv object.</param>
        /// <param name="dotNetJaggedArray">A dotnet array that is a jagged array.</param>
        /// <returns>A reference to an array pointer.</returns>
        /// <exception cref="ArgumentNullException">Raised when jniEnv or dotNetJaggedArray is null.</exception>
        public JNIObjRef Convert(JNIEnv jniEnv, Array dotNetJaggedArray)
        {
            if (jniEnv == null)
            {
                throw new ArgumentNullException(nameof(jniEnv));
            }

            if (dotNetJaggedArray == null)
            {
                throw new ArgumentNullException(nameof(dotNetJaggedArray));
            }

            // For int[][] the array element type is int[] and the inner element type is int; the
            // caller is expected to pass exactly two levels.
            Type dotNetArrayElementType = dotNetJaggedArray.GetType().GetElementType();
            Type dotNetElementType = dotNetArrayElementType.GetElementType();
            // The outer java array is typed by the signature of the inner array, so int[][] asks
            // FindClass for "[I".
            string jvmClassSignature = dotNetTypeToJvmSignatureConverter.Convert(dotNetArrayElementType);
            JNIClassRef objectClass = jniEnv.FindClass(jvmClassSignature);
            // The converter is chosen once from the element type and then reused for every row, so
            // all rows are converted the same way.
            Func<JNIEnv, Array, JNIObjRef> elementObjectArrayConverter = GetArrayConverterFunction(dotNetElementType);
            
            // The outer array is created with a null initial element, and each slot is filled in
            // the loop below.
            JNIObjRef jniJaggedArray = jniEnv.NewObjectArray(dotNetJaggedArray.Length, objectClass, IntPtr.Zero);

            for (int i = 0; i < dotNetJaggedArray.Length; i++)
            {
                object jaggedArrayElement = dotNetJaggedArray.GetValue(i);
                // Each row becomes its own java array; a null row is handed to the converter,
                // which throws ArgumentNullException.
                JNIObjRef jniJaggedArrayElement = elementObjectArrayConverter.Invoke(jniEnv, (Array) jaggedArrayElement);
                jniEnv.SetObjectArrayElement(jniJaggedArray, i, jniJaggedArrayElement);
            }

            return jniJaggedArray;
        }

        /// <summary>
        /// Gets the function to process an array based on type.
        /// </summary>
        /// <param name="dotNetElementType">A dotnet type.</param>
        /// <returns>A Func.</returns>
        private Func<JNIEnv, Array, JNIObjRef> GetArrayConverterFunction(Type dotNetElementType)
        {
            // Element types found in the primitive table go to the primitive converter, and all
            // others go to the object converter.
            return IsPrimitiveTypeInJava(dotNetElementType)
                ? new Func<JNIEnv, Array, JNIObjRef>(dotNetToJavaPrimitiveArrayConverter.Convert)
                : new Func<JNIEnv, Array, JNIObjRef>(dotNetToJavaObjectArrayConverter.Convert);
        }

        /// <summary>
        /// Checks that a dotnet type is a primitive supported by Java.
        /// </summary>
        /// <param name="type">A dotnet type.</param>
        /// <returns>Whether the type is supported by Java.</returns>
        private static bool IsPrimitiveTypeInJava(Type type) =>
            TypeMappings.Primitives.ContainsKey(type.FullName);
    }
}
