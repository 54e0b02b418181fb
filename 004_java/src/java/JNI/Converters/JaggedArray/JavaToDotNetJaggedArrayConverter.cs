using System;
using java.JNI.Converters.Arrays;

namespace java.JNI.Converters.JaggedArray
{
    /// <summary>
    /// Converts a java array into a dotnet array with multiple levels of depth.
    /// </summary>
    public class JavaToDotNetJaggedArrayConverter : IJavaToDotNetJaggedArrayConverter
    {
        /// <summary>
        /// Converts a java array into a dotnet array.
        /// </summary>
        private readonly IJavaToDotNetArrayConverter javaToDotNetArrayConverter;

        /// <summary>
        /// Instantiates a JavaToDotNetJaggedArrayConverter.
        /// </summary>
        /// <param name="javaToDotNetArrayConverter">A IJavaToDotNetArrayConverter object.</param>
        public JavaToDotNetJaggedArrayConverter(IJavaToDotNetArrayConverter javaToDotNetArrayConverter)
        {
            // The single-level converter is required because each row is converted through it.
            this.javaToDotNetArrayConverter = javaToDotNetArrayConverter ?? throw new ArgumentNullException(nameof(javaToDotNetArrayConverter));
        }

        /// <summary>
        /// Converts a java array to a dotnet jagged array.
        /// </summary>
        /// <param name="jniEnv">A JNIEnv object.</param>
        /// <param name="javaArrayPtr">A reference to an array pointer.</param>
        /// <typeparam name="TDotnetArrayType">A dotnet type that is an array of arrays.</typeparam>
        /// <returns>A TDotnetArrayType.</returns>
        /// <exception cref="ArgumentNullException">Raised when jniEnv is null.</exception>
        public TDotnetArrayType Convert<TDotnetArrayType>(JNIEnv jniEnv, JNIObjRef javaArrayPtr)
        {
            if (jniEnv == null)
            {
                throw new ArgumentNullException(nameof(jniEnv));
            }

            Type dotNetArrayType = typeof(TDotnetArrayType);
            // The result goes through object so that the Array can be cast to the generic array
            // type.
            return (TDotnetArrayType) (object) CreateDotNetArrayFromJavaArrayPtr(jniEnv, javaArrayPtr, dotNetArrayType);
        }

        /// <summary>
        /// Converts a java array to a dotnet jagged array.
        /// </summary>
        /// <param name="jniEnv">A JNIEnv object.</param>
        /// <param name="javaArrayPtr">A reference to an array pointer.</param>
        /// <param name="dotNetArrayType">A type that is an array of arrays.</param>
        /// <returns>An Array.</returns>
        private Array CreateDotNetArrayFromJavaArrayPtr(JNIEnv jniEnv, JNIObjRef javaArrayPtr, Type dotNetArrayType)
        {
            // The outer java array is read as row references, so the dotnet outer array has the
            // same length.
            JNIObjRef[] javaArrayRefs = jniEnv.GetObjectArray(javaArrayPtr);
            Array dotNetContainingArray = (Array) Activator.CreateInstance(dotNetArrayType, javaArrayRefs.Length);
            // For Foo[][] the inner array type is Foo[] and the element type is Foo.
            Type dotNetInnerArrayType = dotNetArrayType.GetElementType();
            Type dotNetElementType = dotNetInnerArrayType.GetElementType();
            // Wrapper element types need a managed object built for each java reference, while
            // other element types are converted directly.
            bool isJavaWrapperClass = IsJavaWrapperClassType(dotNetElementType);

            for (int arrayIndex = 0; arrayIndex < javaArrayRefs.Length; arrayIndex++)
            {
                JNIObjRef innerJavaArrayPtr = javaArrayRefs[arrayIndex];

                // For wrapper rows, the raw references are read as IntPtr[] first and then wrapped
                // one by one.
                Array innerDotNetArray = isJavaWrapperClass
                    ? CreateDotNetInnerArrayFromJavaArrayPtrs(dotNetInnerArrayType, dotNetElementType, 
                        javaToDotNetArrayConverter.Convert(jniEnv, typeof(IntPtr[]), innerJavaArrayPtr))
                    : javaToDotNetArrayConverter.Convert(jniEnv, dotNetInnerArrayType, innerJavaArrayPtr);
                    
                dotNetContainingArray.SetValue(innerDotNetArray, arrayIndex);
            }
            
            return dotNetContainingArray;
        }
        
        /// <summary>
        /// Creates a dotnet jagged array from a java array that contains other javaArrayPtrs.
        /// </summary>
        /// <param name="dotNetInnerArrayType">A dotnet type.</param>
        /// <param name="dotNetElementType">The element type of the inner array.</param>
        /// <param name="javaInnerArray">A java array.</param>
        /// <returns>An Array.</returns>
        private Array CreateDotNetInnerArrayFromJavaArrayPtrs(Type dotNetInnerArrayType, Type dotNetElementType, Array javaInnerArray)
        {
            // The inner array takes its length from the java row, so an empty java row gives an
            // empty dotnet array.
            Array innerDotNetArray = (Array) Activator.CreateInstance(dotNetInnerArrayType, javaInnerArray.Length);

            for (int i = 0; i < innerDotNetArray.Length; i++)
            {
                object javaPtr = javaInnerArray.GetValue(i);
                // Non-public constructors are included, so wrapper types may keep their pointer
                // constructor internal.
                const System.Reflection.BindingFlags ctorBindings = System.Reflection.BindingFlags.Instance 
                                                                    | System.Reflection.BindingFlags.Public 
                                                                    | System.Reflection.BindingFlags.NonPublic;
                // The wrapper type needs a constructor that takes the pointer as its single
                // argument; if it has none, creation throws.
                object dotNetArrayElement = Activator.CreateInstance(dotNetElementType, ctorBindings, null, new[]
                    { javaPtr }, null);
                innerDotNetArray.SetValue(dotNetArrayElement, i);
            }

            return innerDotNetArray;
        }
        
        /// <summary>
        /// Checks whether a dotnet type is a java wrapper.
        /// </summary>
        /// <param name="type">A dotnet type.</param>
        /// <returns>Whether this dotnet type is a java wrapper.</returns>
        private static bool IsJavaWrapperClassType(Type type) => type.IsSubclassOf(typeof(java.lang.Object));
    }
}
